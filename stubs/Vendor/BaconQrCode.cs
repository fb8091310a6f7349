// Stand-in for the Composer package bacon/bacon-qr-code: the types that its scripts declare; nothing here calls
// their members (the QR matrix comes from ZXing.Net, see EndroidQrCode.cs).
namespace BaconQrCode
{
    /// <summary>
    /// Empty here; the package's Writer turns content into a QR code through a renderer.
    /// </summary>
    public class Writer { }
}

namespace BaconQrCode.Common
{
    public class BitArray { }
    public class BitMatrix { }
    public class BitUtils { }
    public class CharacterSetEci { }
    public class EcBlock { }
    public class EcBlocks { }
    public class ErrorCorrectionLevel { }
    public class FormatInformation { }
    public class Mode { }
    public class ReedSolomonCodec { }
    public class Version { }
}

namespace BaconQrCode.Encoder
{
    public class BlockPair { }
    public class ByteMatrix { }
    public class Encoder { }
    public class MaskUtil { }
    public class MatrixUtil { }
    public class QrCode { }
}

namespace BaconQrCode.Exception
{
    public interface ExceptionInterface { }
    /// <summary>
    /// These derive from nothing here, so none can be thrown or caught; in the package they are
    /// exceptions implementing ExceptionInterface.
    /// </summary>
    public class InvalidArgumentException { }
    public class OutOfBoundsException { }
    public class RuntimeException { }
    public class UnexpectedValueException { }
    public class WriterException { }
}

namespace BaconQrCode.Renderer
{
    public class ImageRenderer { }
    public class PlainTextRenderer { }
    public interface RendererInterface { }
}

namespace BaconQrCode.Renderer.Color
{
    public class Alpha { }
    public class Cmyk { }
    public interface ColorInterface { }
    public class Gray { }
    public class Rgb { }
}

namespace BaconQrCode.Renderer.Eye
{
    public class CompositeEye { }
    public interface EyeInterface { }
    public class ModuleEye { }
    public class SimpleCircleEye { }
    public class SquareEye { }
}

namespace BaconQrCode.Renderer.Image
{
    public class EpsImageBackEnd { }
    public interface ImageBackEndInterface { }
    public class ImagickImageBackEnd { }
    public class SvgImageBackEnd { }
    public class TransformationMatrix { }
}

namespace BaconQrCode.Renderer.Module
{
    public class DotsModule { }
    public interface ModuleInterface { }
    public class RoundnessModule { }
    public class SquareModule { }
}

namespace BaconQrCode.Renderer.Module.EdgeIterator
{
    public class Edge { }
    public class EdgeIterator { }
}

namespace BaconQrCode.Renderer.Path
{
    public class Close { }
    public class Curve { }
    public class EllipticArc { }
    public class Line { }
    public class Move { }
    public interface OperationInterface { }
    public class Path { }
}

namespace BaconQrCode.Renderer.RendererStyle
{
    public class EyeFill { }
    public class Fill { }
    public class Gradient { }
    public class GradientType { }
    public class RendererStyle { }
}
