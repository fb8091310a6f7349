// Stand-in for the Composer package endroid/qr-code (4.6): the QR code settings that HealthDataQrCode sets and the
// PNG writer. The QR matrix (BaconQrCode's encoder) comes from ZXing.Net, the PNG file (GD's work) from StbImageWriteSharp.
using System;
using System.Collections.Generic;
using System.IO;
using Pchp.Core;
using StbImageWriteSharp;
using ZXing;
using ZXing.QrCode.Internal;

namespace Endroid.QrCode
{
    public interface WritableInterface { }

    public interface QrCodeInterface
    {
        PhpString getData();
        Encoding.EncodingInterface getEncoding();
        ErrorCorrectionLevel.ErrorCorrectionLevelInterface getErrorCorrectionLevel();
        long getSize();
        long getMargin();
        RoundBlockSizeMode.RoundBlockSizeModeInterface getRoundBlockSizeMode();
        Color.ColorInterface getForegroundColor();
        Color.ColorInterface getBackgroundColor();
    }

    /// <summary>A QR code's data and settings; each setter returns the code.</summary>
    public class QrCode : QrCodeInterface
    {
        readonly PhpString data;
        Encoding.EncodingInterface encoding;
        ErrorCorrectionLevel.ErrorCorrectionLevelInterface errorCorrectionLevel;
        long size = 300, margin = 10;
        RoundBlockSizeMode.RoundBlockSizeModeInterface roundBlockSizeMode;
        Color.ColorInterface foregroundColor, backgroundColor;

        public QrCode(Context ctx, PhpString data)
        {
            this.data = data;
            encoding = new Encoding.Encoding(ctx, "UTF-8");
            errorCorrectionLevel = new ErrorCorrectionLevel.ErrorCorrectionLevelLow(ctx);
            roundBlockSizeMode = new RoundBlockSizeMode.RoundBlockSizeModeMargin(ctx);
            foregroundColor = new Color.Color(ctx, 0, 0, 0, 0);
            backgroundColor = new Color.Color(ctx, 255, 255, 255, 0);
        }

        public static QrCode create(Context ctx, PhpString data) => new QrCode(ctx, data);

        public QrCode setEncoding(Encoding.EncodingInterface encoding) { this.encoding = encoding; return this; }
        public QrCode setErrorCorrectionLevel(ErrorCorrectionLevel.ErrorCorrectionLevelInterface level) { errorCorrectionLevel = level; return this; }
        public QrCode setSize(long size) { this.size = size; return this; }
        public QrCode setMargin(long margin) { this.margin = margin; return this; }
        public QrCode setRoundBlockSizeMode(RoundBlockSizeMode.RoundBlockSizeModeInterface mode) { roundBlockSizeMode = mode; return this; }
        public QrCode setForegroundColor(Color.ColorInterface color) { foregroundColor = color; return this; }
        public QrCode setBackgroundColor(Color.ColorInterface color) { backgroundColor = color; return this; }

        public PhpString getData() => data;
        public Encoding.EncodingInterface getEncoding() => encoding;
        public ErrorCorrectionLevel.ErrorCorrectionLevelInterface getErrorCorrectionLevel() => errorCorrectionLevel;
        public long getSize() => size;
        public long getMargin() => margin;
        public RoundBlockSizeMode.RoundBlockSizeModeInterface getRoundBlockSizeMode() => roundBlockSizeMode;
        public Color.ColorInterface getForegroundColor() => foregroundColor;
        public Color.ColorInterface getBackgroundColor() => backgroundColor;
    }
}

namespace Endroid.QrCode.Encoding
{
    public interface EncodingInterface { }

    /// <summary>The character set of the data, e.g. UTF-8.</summary>
    public class Encoding : EncodingInterface
    {
        readonly string value;
        /// <summary>
        /// Any name is stored here, whereas the library's Encoding throws when the name is neither
        /// UTF-8 nor one of mbstring's encodings.
        /// </summary>
        public Encoding(Context ctx, PhpString value) { this.value = value.ToString(ctx); }
        public override string ToString() => value;
    }
}

namespace Endroid.QrCode.ErrorCorrectionLevel
{
    public interface ErrorCorrectionLevelInterface { }
    public class ErrorCorrectionLevelLow : ErrorCorrectionLevelInterface { public ErrorCorrectionLevelLow(Context ctx) { } }
    public class ErrorCorrectionLevelMedium : ErrorCorrectionLevelInterface { }
    public class ErrorCorrectionLevelQuartile : ErrorCorrectionLevelInterface { }
    public class ErrorCorrectionLevelHigh : ErrorCorrectionLevelInterface { }
}

namespace Endroid.QrCode.RoundBlockSizeMode
{
    public interface RoundBlockSizeModeInterface { }

    /// <summary>Rounds the block size down to whole pixels; the rest goes to the margin.</summary>
    public class RoundBlockSizeModeMargin : RoundBlockSizeModeInterface { public RoundBlockSizeModeMargin(Context ctx) { } }
    public class RoundBlockSizeModeEnlarge : RoundBlockSizeModeInterface { }
    public class RoundBlockSizeModeNone : RoundBlockSizeModeInterface { }
    public class RoundBlockSizeModeShrink : RoundBlockSizeModeInterface { }
}

namespace Endroid.QrCode.Color
{
    public interface ColorInterface
    {
        long getRed();
        long getGreen();
        long getBlue();
        long getAlpha();
    }

    /// <summary>An RGB color; alpha from 0 (opaque) to 127 (transparent), as in GD.</summary>
    public class Color : ColorInterface
    {
        readonly long red, green, blue, alpha;
        public Color(Context ctx, long red, long green, long blue, long alpha = 0) { this.red = red; this.green = green; this.blue = blue; this.alpha = alpha; }
        public long getRed() => red;
        public long getGreen() => green;
        public long getBlue() => blue;
        public long getAlpha() => alpha;
    }
}

namespace Endroid.QrCode.Logo
{
    public interface LogoInterface { }
    public class Logo : LogoInterface { }
}

namespace Endroid.QrCode.Label
{
    public interface LabelInterface { }
    public class Label : LabelInterface { }
}

namespace Endroid.QrCode.Writer
{
    using Endroid.QrCode.Writer.Result;

    public interface WriterInterface { }
    public interface ValidatingWriterInterface { }

    /// <summary>Writes a QR code as a PNG image.</summary>
    public class PngWriter : WriterInterface, ValidatingWriterInterface
    {
        public PngWriter(Context ctx) { }

        /// <summary>
        /// The logo, label and options arguments are ignored, whereas the library's PngWriter draws
        /// a given logo and label onto the image.
        /// </summary>
        public ResultInterface write(QrCodeInterface qrCode, Logo.LogoInterface logo = null, Label.LabelInterface label = null, PhpArray options = null)
        {
            var level = qrCode.getErrorCorrectionLevel() switch
            {
                ErrorCorrectionLevel.ErrorCorrectionLevelLow => ZXing.QrCode.Internal.ErrorCorrectionLevel.L,
                ErrorCorrectionLevel.ErrorCorrectionLevelMedium => ZXing.QrCode.Internal.ErrorCorrectionLevel.M,
                ErrorCorrectionLevel.ErrorCorrectionLevelQuartile => ZXing.QrCode.Internal.ErrorCorrectionLevel.Q,
                _ => ZXing.QrCode.Internal.ErrorCorrectionLevel.H,
            };
            var hints = new Dictionary<EncodeHintType, object> { { EncodeHintType.CHARACTER_SET, qrCode.getEncoding().ToString() } };
            var matrix = Encoder.encode(qrCode.getData().ToString(), level, hints).Matrix;

            // Block size: whole pixels with the margin mode, the rest of the size going to the margin.
            int count = matrix.Width, size = (int)qrCode.getSize(), margin = (int)qrCode.getMargin();
            double block = (double)size / count;
            // Only the margin mode works as in the library. Every other mode rounds to the nearest
            // pixel and keeps the outer size at size plus twice the margin, whereas the library's
            // enlarge and shrink modes round up or down and take the outer size from the rounded
            // blocks. Example: size 300, 29 modules and margin 10 give a block of 10.34, floored
            // to 10, so the 290-pixel code sits 15 pixels in from each edge of the 320-pixel
            // image.
            int blockSize = qrCode.getRoundBlockSizeMode() is RoundBlockSizeMode.RoundBlockSizeModeMargin ? (int)Math.Floor(block) : (int)Math.Round(block);
            if (blockSize < 1) throw new Pchp.Library.Spl.Exception($"Too much data: image size should be bigger than {count} px");
            int outer = size + 2 * margin, inner = count * blockSize;
            int left = (outer - inner) / 2;

            var pixels = new byte[outer * outer * 4];
            byte[] foreground = Rgba(qrCode.getForegroundColor()), background = Rgba(qrCode.getBackgroundColor());
            for (int y = 0; y < outer; y++)
            {
                for (int x = 0; x < outer; x++)
                {
                    int mx = x - left, my = y - left;
                    bool dark = mx >= 0 && my >= 0 && mx < inner && my < inner && matrix[mx / blockSize, my / blockSize] == 1;
                    Buffer.BlockCopy(dark ? foreground : background, 0, pixels, (y * outer + x) * 4, 4);
                }
            }
            var png = new MemoryStream();
            new ImageWriter().WritePng(pixels, outer, outer, ColorComponents.RedGreenBlueAlpha, png);
            return new PngResult(png.ToArray());
        }

        static byte[] Rgba(Color.ColorInterface color)
            => new[] { (byte)color.getRed(), (byte)color.getGreen(), (byte)color.getBlue(), (byte)(255 - color.getAlpha() * 255 / 127) };
    }
}

namespace Endroid.QrCode.Writer.Result
{
    public interface ResultInterface
    {
        void saveToFile(PhpString path);
    }

    public abstract class AbstractResult : ResultInterface
    {
        public abstract void saveToFile(PhpString path);
    }

    /// <summary>A PNG image.</summary>
    public class PngResult : AbstractResult
    {
        readonly byte[] png;
        public PngResult(byte[] png) { this.png = png; }
        public override void saveToFile(PhpString path) => File.WriteAllBytes(path.ToString(), png);
    }
}

namespace Endroid.QrCode.Bacon
{
    public class ErrorCorrectionLevelConverter { }
    public class MatrixFactory { }
}

namespace Endroid.QrCode.Builder
{
    /// <summary>
    /// The builder classes are empty here, whereas the library's Builder collects data and settings
    /// and returns a writer's result.
    /// </summary>
    public class Builder { }
    public interface BuilderInterface { }
    public class BuilderRegistry { }
    public interface BuilderRegistryInterface { }
}

namespace Endroid.QrCode.Exception
{
    public class ValidationException { }
}

namespace Endroid.QrCode.ImageData
{
    public class LabelImageData { }
    public class LogoImageData { }
}

namespace Endroid.QrCode.Label.Alignment
{
    public class LabelAlignmentCenter { }
    public interface LabelAlignmentInterface { }
    public class LabelAlignmentLeft { }
    public class LabelAlignmentRight { }
}

namespace Endroid.QrCode.Label.Font
{
    public class Font { }
    public interface FontInterface { }
    public class NotoSans { }
    public class OpenSans { }
}

namespace Endroid.QrCode.Label.Margin
{
    public class Margin { }
    public interface MarginInterface { }
}

namespace Endroid.QrCode.Matrix
{
    public class Matrix { }
    public interface MatrixFactoryInterface { }
    public interface MatrixInterface { }
}

namespace Endroid.QrCode.Writer
{
    public class BinaryWriter { }
    public class ConsoleWriter { }
    public class DebugWriter { }
    public class EpsWriter { }
    public class PdfWriter { }
    public class SvgWriter { }
}

namespace Endroid.QrCode.Writer.Result
{
    public class BinaryResult { }
    public class ConsoleResult { }
    public class DebugResult { }
    public class EpsResult { }
    public class PdfResult { }
    public class SvgResult { }
}
