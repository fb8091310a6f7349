/*
 * Checks that a private-key token is refused without a JWT_SECRET environment variable and, once
 * one is set, is an HS256 JWT whose signature and claims the test recomputes and reads
 * independently.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using Pchp.Core;
using Xunit;

namespace FhirQrGenerator.Tests
{
    public class TokenTests
    {
        /// <summary>
        /// Undoes base64url by swapping - and _ back and padding to a multiple of four: a length of
        /// 6 gets two '=' added, while a length of 8 gets none.
        /// </summary>
        static byte[] FromBase64Url(string s) => System.Convert.FromBase64String(s.Replace('-', '+').Replace('_', '/').PadRight(s.Length + (4 - s.Length % 4) % 4, '='));

        [Fact]
        public void CreatePEMTokenSignsTheClaimsWithHS256()
        {
            var ctx = Php.Load(out _);
            ctx.ExpectTypeDeclared<HealthDataToken>();
            var data = new PhpArray { { "name", "Hanako Yamada" }, { "url", "https://example.org/a" } };
            long before = DateTimeOffset.UtcNow.ToUnixTimeSeconds();

            // The secret comes from the process environment, so clearing it makes the next attempt
            // to build a token throw.
            Environment.SetEnvironmentVariable("JWT_SECRET", null);
            Assert.Equal("JWT secret not set", Assert.Throws<Pchp.Library.Spl.Exception>(() => new HealthDataToken(ctx).createPEMToken(data, "patient-7")).Message);
            Environment.SetEnvironmentVariable("JWT_SECRET", "a host's own signing key");
            var jwt = (Sop.JWX.JWT.JWT)new HealthDataToken(ctx).createPEMToken(data, "patient-7").Object;

            var parts = jwt.token().ToString().Split('.');
            Assert.Equal(3, parts.Length);
            // Recomputing HMAC-SHA256 over header.payload with the same key shows that the
            // signature used that secret.
            Assert.Equal(HMACSHA256.HashData(Encoding.UTF8.GetBytes("a host's own signing key"), Encoding.UTF8.GetBytes(parts[0] + "." + parts[1])), FromBase64Url(parts[2]));
            Assert.Equal("{\"zip\":\"DEF\",\"alg\":\"HS256\"}", Encoding.UTF8.GetString(FromBase64Url(parts[0])));
            string payload = Encoding.UTF8.GetString(FromBase64Url(parts[1]));
            // Slashes in the URL appear escaped as \/ in the payload JSON.
            Assert.Contains("\"data\":{\"name\":\"Hanako Yamada\",\"url\":\"https:\\/\\/example.org\\/a\"}", payload);
            var claims = JsonDocument.Parse(payload).RootElement;
            Assert.Equal("Obtera QR Code Generator", claims.GetProperty("iss").GetString());
            Assert.Equal("Private Key", claims.GetProperty("sub").GetString());
            Assert.Equal("Patient:patient-7", claims.GetProperty("aud")[0].GetString());
            // iat must be the current Unix time in seconds, allowing up to five seconds after the
            // test started, and nbf must equal it.
            Assert.InRange(claims.GetProperty("iat").GetInt64(), before, before + 5);
            Assert.Equal(claims.GetProperty("iat").GetInt64(), claims.GetProperty("nbf").GetInt64());
            Assert.Matches("^[0-9a-f]{8}-[0-9a-f]{4}-4[0-9a-f]{3}-[89ab][0-9a-f]{3}-[0-9a-f]{12}$", claims.GetProperty("jti").GetString());
        }
    }
}
