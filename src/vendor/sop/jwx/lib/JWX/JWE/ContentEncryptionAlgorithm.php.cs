/*
 * Declares the ContentEncryptionAlgorithm type in a Pchp.Core Context on include.
 * EncryptionAlgorithmParameterValue and HeaderParameters are checked before it, because it relies
 * on both. Main returns 1, and MainValue returns the same value as a PhpValue.
 */
using System;
using Pchp.Core;
namespace Scripts.JWX.JWE
{
    [Script("vendor/sop/jwx/lib/JWX/JWE/ContentEncryptionAlgorithm.php", 637683226590000000L)]
    public abstract class ContentEncryptionAlgorithm_php
    {
        public static long Main(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle _)
        {
            ctx.OnInclude<ContentEncryptionAlgorithm_php>();
            
            ctx.ExpectTypeDeclared<global::Sop.JWX.JWT.Parameter.EncryptionAlgorithmParameterValue>();
            ctx.ExpectTypeDeclared<global::Sop.JWX.JWT.Header.HeaderParameters>();
            ctx.DeclareType<global::Sop.JWX.JWE.ContentEncryptionAlgorithm>();
            return 1;
        }
        public static PhpValue MainValue(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle _) => Main(ctx, locals, @this, _);
    }
}
