/*
 * Builds and signs a JWT that carries caller data for one user. createPEMToken assembles seven
 * claims, reads the signing key from the JWT_SECRET environment variable, and returns the signed
 * token object from Sop.JWX.
 */
using Pchp.Core;
using Pchp.Core.Utilities;

[PhpType("HealthDataToken", "src/HealthDataToken.php")]
public partial class HealthDataToken
{
    protected readonly Context ctx;
    internal PhpArray _runtimeFields;

    [PhpHidden()]
    public HealthDataToken() : this(ContextExtensions.CurrentContext)
    {
    }

    public virtual PhpValue createPEMToken(PhpValue data, PhpValue user_id)
    {
        Operators.PassValue(ref data);
        Operators.PassValue(ref user_id);

        ctx.ExpectTypeDeclared<Sop.JWX.JWT.Claims>();
        // The seven slots hold the issuer, subject, audience, issued-at, not-before and token id
        // claims, plus a custom "data" claim that carries the caller's value unchanged.
        Sop.JWX.JWT.Claim.Claim[] claimList = new Sop.JWX.JWT.Claim.Claim[7];

        ctx.ExpectTypeDeclared<Sop.JWX.JWT.Claim.IssuerClaim>();
        claimList[0] = new Sop.JWX.JWT.Claim.IssuerClaim(ctx, (PhpString)"Obtera QR Code Generator");

        ctx.ExpectTypeDeclared<Sop.JWX.JWT.Claim.SubjectClaim>();
        claimList[1] = new Sop.JWX.JWT.Claim.SubjectClaim(ctx, (PhpString)"Private Key");

        ctx.ExpectTypeDeclared<Sop.JWX.JWT.Claim.AudienceClaim>();
        PhpString.Blob audienceBlob = new PhpString.Blob(2);
        audienceBlob.Add("Patient:");
        // The audience is a single string, such as "Patient:42" for user_id 42.
        audienceBlob.Add(user_id, ctx);
        claimList[2] = new Sop.JWX.JWT.Claim.AudienceClaim(ctx, new PhpString[] { new PhpString(audienceBlob) });

        ctx.ExpectTypeDeclared<Sop.JWX.JWT.Claim.IssuedAtClaim>();
        // Issued-at and not-before both take the current time, so the token is valid from
        // creation, and no expiry claim is set.
        claimList[3] = Sop.JWX.JWT.Claim.IssuedAtClaim.now(ctx);

        ctx.ExpectTypeDeclared<Sop.JWX.JWT.Claim.NotBeforeClaim>();
        claimList[4] = Sop.JWX.JWT.Claim.NotBeforeClaim.now(ctx);

        ctx.ExpectTypeDeclared<Sop.JWX.JWT.Claim.JWTIDClaim>();
        ctx.ExpectTypeDeclared<Sop.JWX.Util.UUIDv4>();
        // A fresh random UUID v4 gives each token its own id.
        claimList[5] = new Sop.JWX.JWT.Claim.JWTIDClaim(ctx, Sop.JWX.Util.UUIDv4.createRandom(ctx).canonical());

        ctx.ExpectTypeDeclared<Sop.JWX.JWT.Claim.Claim>();
        claimList[6] = new Sop.JWX.JWT.Claim.Claim(ctx, (PhpString)"data", data, (Sop.JWX.JWT.Claim.Validator.Validator)null);

        Sop.JWX.JWT.Claims claims = new Sop.JWX.JWT.Claims(ctx, claimList);

        ctx.ExpectTypeDeclared<Sop.JWX.JWT.JWT>();
        ctx.ExpectTypeDeclared<Sop.JWX.JWS.Algorithm.HS256Algorithm>();
        PhpValue secret = Pchp.Library.Environment.getenv(ctx, "JWT_SECRET");
        // Any falsy value, whether unset, empty or "0", stops the method with an exception before
        // signing.
        if (!Convert.ToBoolean(secret))
        {
            throw new Pchp.Library.Spl.Exception("JWT secret not set", 0L, null);
        }
        Sop.JWX.JWS.Algorithm.HS256Algorithm algorithm = new Sop.JWX.JWS.Algorithm.HS256Algorithm(ctx, Convert.ToPhpString(secret, ctx));

        ctx.ExpectTypeDeclared<Sop.JWX.JWT.Header.Header>();
        Sop.JWX.JWT.Parameter.JWTParameter[] parameters = new Sop.JWX.JWT.Parameter.JWTParameter[1];
        ctx.ExpectTypeDeclared<Sop.JWX.JWT.Parameter.JWTParameter>();
        // The only extra header parameter is zip, set to "DEF".
        parameters[0] = new Sop.JWX.JWT.Parameter.JWTParameter(ctx, (PhpString)"zip", (PhpValue)"DEF");

        Sop.JWX.JWT.JWT jwt = Sop.JWX.JWT.JWT.signedFromClaims(ctx, claims, algorithm, new Sop.JWX.JWT.Header.Header(ctx, parameters));
        return PhpValue.FromClass(jwt);
    }
}
