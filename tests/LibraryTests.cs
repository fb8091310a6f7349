/*
 * Loads the compiled PHP library into a fresh context and checks what including it leaves behind:
 * the HOSPITALS constant, configuration arrays left as script variables, the hospital-id range
 * check, and on-demand loading of a vendor class by the registered autoloader.
 */
using Pchp.Core;
using Pchp.Library;
using Xunit;

namespace FhirQrGenerator.Tests
{
    public class LibraryTests
    {
        [Fact]
        public void IncludingTheLibraryDefinesHospitalsAndConfigurationsAndOpensAManager()
        {
            var ctx = Php.Load(out var locals);

            // Both key order and ids are pinned, with the first key mapping to 1 and the last to
            // 4.
            var hospitals = Constants.constant(ctx, "HOSPITALS").Array;
            Assert.Equal(new[] { "SAITAMA", "AIWA", "KEIAI", "SETO" }, System.Linq.Enumerable.Select(hospitals, h => h.Key.String));
            Assert.Equal(1L, hospitals["SAITAMA"].Long);
            Assert.Equal(4L, hospitals["SETO"].Long);
            Assert.Equal("http://localhost:3333/api/v1", locals["development"].Array["API_URL"].ToString());
            Assert.Equal("production", locals["production"].Array["ENV"].ToString());
            Assert.Equal("testing", locals["env"].Array["ENV"].ToString());

            var manager = new HealthDataManager(ctx, locals["development"], hospitals["SAITAMA"]);
            Assert.NotNull(manager);
        }

        [Theory]
        [InlineData(0L)]
        [InlineData(5L)]
        public void AnInstitutionOutsideOneToFourIsRefused(long institution)
        {
            var ctx = Php.Load(out var locals);

            // 0 and 5 sit just outside the accepted range of 1 to 4.
            var e = Assert.Throws<Pchp.Library.Spl.Exception>(() => new HealthDataManager(ctx, locals["development"], institution));
            Assert.Equal("Invalid hospital id", e.getMessage());
        }

        [Fact]
        public void TheRegisteredComposerLoaderIncludesAVendorClassScript()
        {
            var ctx = Php.Load(out _);
            Assert.True(ctx.CheckIncludeOnce<Endroid.QrCode.Writer.PngWriter_php>());

            // Declaring the type makes the autoloader include its script, so the second
            // CheckIncludeOnce reports it as already included and the PHP name resolves to the
            // compiled CLR type.
            ctx.ExpectTypeDeclared<Endroid.QrCode.Writer.PngWriter>();

            Assert.False(ctx.CheckIncludeOnce<Endroid.QrCode.Writer.PngWriter_php>());
            Assert.Same(ctx.GetDeclaredType("Endroid\\QrCode\\Writer\\PngWriter").Type, typeof(Endroid.QrCode.Writer.PngWriter));
        }
    }
}
