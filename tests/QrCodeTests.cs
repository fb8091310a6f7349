/*
 * Exercises the QR code class: writing a PNG, splitting long data into numbered pem chunks,
 * turning a token into shcs digit chunks and back, and URL-safe base64. Each character becomes two
 * decimal digits, its code minus 45, and the expected strings below rely on this.
 */
using System.IO;
using System.Linq;
using Pchp.Core;
using Xunit;

namespace FhirQrGenerator.Tests
{
    public class QrCodeTests
    {
        static HealthDataQrCode QrCode(out Context ctx)
        {
            ctx = Php.Load(out _);
            // Forces the class to be autoloaded before its constructor is called with the context.
            ctx.ExpectTypeDeclared<HealthDataQrCode>();
            return new HealthDataQrCode(ctx);
        }

        [Fact]
        public void GenerateQrCodeWritesA200PixelPngThatDecodesToTheData()
        {
            var qr = QrCode(out var ctx);
            var file = Path.Combine(ctx.RootPath, "code.png");

            qr.generateQrCode("Patient 42: ünïcode / data", file);

            var image = StbImageSharp.ImageResult.FromMemory(File.ReadAllBytes(file));
            Assert.Equal((200, 200), (image.Width, image.Height));
            Assert.Equal("Patient 42: ünïcode / data", Php.DecodeQr(file));
        }

        [Fact]
        public void GeneratePrivateKeyQRCodeSplitsLongDataInto2000DigitChunks()
        {
            var qr = QrCode(out var ctx);
            // 1500 characters cycle through codes 45 to 122, so each maps to a two-digit number
            // from 00 to 77 and the data becomes 3000 digits.
            string data = string.Concat(Enumerable.Range(0, 1500).Select(i => (char)('-' + i % 78)));

            var files = qr.generatePrivateKeyQRCode(data, ctx.RootPath).Array.Values.Select(v => v.ToString()).ToArray();

            Assert.Equal(new[] { ctx.RootPath + "/private-key-0.png", ctx.RootPath + "/private-key-1.png" }, files);
            var chunks = files.Select(Php.DecodeQr).ToArray();
            Assert.StartsWith("pem:/1/2/", chunks[0]);
            Assert.StartsWith("pem:/2/2/", chunks[1]);
            // 3000 digits split at 2000 give two chunks, and the first carries 2000 digits behind
            // the 9-character prefix.
            Assert.Equal(2009, chunks[0].Length);
            string digits = string.Concat(chunks.Select(c => c.Substring("pem:/1/2/".Length)));
            // Reverses the encoding: each digit pair plus 45 is the original character.
            Assert.Equal(data, string.Concat(Enumerable.Range(0, digits.Length / 2).Select(i => (char)(int.Parse(digits.Substring(i * 2, 2)) + 45))));
        }

        [Fact]
        public void ShortDataMakesOneUnnumberedQrCode()
        {
            var qr = QrCode(out var ctx);

            var files = qr.generatePrivateKeyQRCode("abc", ctx.RootPath).Array;

            Assert.Equal(1, files.Count);
            // With a single chunk the prefix has no index: a, b and c are 97, 98 and 99, and minus
            // 45 they give 52, 53 and 54.
            Assert.Equal("pem:/525354", Php.DecodeQr(files[0].ToString()));
        }

        [Fact]
        public void ATokenSplitsIntoShcsChunksAndConvertsBack()
        {
            var qr = QrCode(out _);
            // 700 characters from an alphabet whose lowest code is 45 give 1400 digits.
            string token = string.Concat(Enumerable.Range(0, 700).Select(i => "eyJ0-_.z"[i % 8]));

            var chunks = qr.convertTokenToDecimalArray(token).Array.Values.Select(v => v.ToString()).ToArray();

            Assert.Equal(2, chunks.Length);
            Assert.StartsWith("shcs://1/2/", chunks[0]);
            // Each shcs chunk holds 1194 digits, so 1400 digits split into 1194 and 206.
            Assert.Equal(1194, chunks[0].Length - "shcs://1/2/".Length);
            Assert.StartsWith("shcs://2/2/", chunks[1]);
            Assert.Equal(token, qr.convertSHCSToToken(PhpArray.New(chunks.Select(c => (PhpValue)c).ToArray())).ToString());
        }

        [Fact]
        public void AShortTokenIsOneShcsWithoutIndex()
        {
            var qr = QrCode(out _);

            var chunks = qr.convertTokenToDecimalArray("eyJ").Array;

            // e, y and J are 101, 121 and 74, and minus 45 they give 56, 76 and 29.
            Assert.Equal("shcs://567629", chunks[0].ToString());
            Assert.Equal("eyJ", qr.convertSHCSToToken(chunks).ToString());
        }

        [Fact]
        public void Base64UrlEncodeReplacesPlusAndSlashAndTrimsPadding()
        {
            var qr = QrCode(out _);

            // base64 of fb ff bf is "+/+/", of fb ff is "+/8="
            Assert.Equal("-_-_", qr.base64UrlEncode(new PhpString(new byte[] { 0xfb, 0xff, 0xbf })).ToString());
            Assert.Equal("-_8", qr.base64UrlEncode(new PhpString(new byte[] { 0xfb, 0xff })).ToString());
        }
    }
}
