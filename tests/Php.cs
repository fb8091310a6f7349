/*
 * Shared test host helpers: one builds a PHP context over the compiled library, and the other
 * reads a QR code back out of a generated PNG so tests can check its text.
 */
using System;
using System.IO;
using System.Linq;
using Pchp.Core;
using StbImageSharp;
using ZXing;
using ZXing.Common;

namespace FhirQrGenerator.Tests
{
    /// <summary>Does the host's part: a context rooted in a fresh folder that includes src/HealthDataManager.php.</summary>
    static class Php
    {
        public static Context Load(out PhpArray locals)
        {
            var ctx = Context.CreateEmpty();
            // Each load gets its own new temporary root, so files written by one test do not meet
            // those of another.
            ctx.RootPath = Directory.CreateTempSubdirectory("fhir-qr-").FullName;
            locals = new PhpArray();
            // Top-level variables assigned by the included script end up in locals, which is how
            // tests reach the configuration arrays.
            ctx.Include("", "src/HealthDataManager.php", locals, null, default, false, true);
            return ctx;
        }

        /// <summary>The text of the QR code in a PNG file.</summary>
        public static string DecodeQr(string file)
        {
            var image = ImageResult.FromMemory(File.ReadAllBytes(file), ColorComponents.RedGreenBlueAlpha);
            var source = new RGBLuminanceSource(image.Data, image.Width, image.Height, RGBLuminanceSource.BitmapFormat.RGBA32);
            var result = new ZXing.QrCode.QRCodeReader().decode(new BinaryBitmap(new HybridBinarizer(source)),
                new System.Collections.Generic.Dictionary<DecodeHintType, object> { { DecodeHintType.PURE_BARCODE, true } });
            // A failed decode yields null, which is turned into an exception naming the file.
            return result?.Text ?? throw new InvalidDataException("no QR code in " + file);
        }
    }
}
