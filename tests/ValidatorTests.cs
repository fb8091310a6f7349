/*
 * Checks the patient id rule, a string of 1 to 255 characters, and that the empty string, 256
 * characters and an integer are all rejected.
 */
using Pchp.Core;
using Xunit;

namespace FhirQrGenerator.Tests
{
    public class ValidatorTests
    {
        [Fact]
        public void APatientIdIsAStringOf1To255Characters()
        {
            var ctx = Php.Load(out _);
            ctx.ExpectTypeDeclared<Validator>();
            var validator = new Validator(ctx);

            Assert.False(validator.isValidUserID("").ToBoolean());
            Assert.True(validator.isValidUserID(new string('p', 255)).ToBoolean());
            Assert.False(validator.isValidUserID(new string('p', 256)).ToBoolean());
            Assert.False(validator.isValidUserID(12345L).ToBoolean());
        }
    }
}
