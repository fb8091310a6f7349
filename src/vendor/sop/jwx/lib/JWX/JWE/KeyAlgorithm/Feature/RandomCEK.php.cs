/*
 * Declares the generic RandomCEK type in the runtime context on include. The AESGCMKW, AESKW,
 * PBES2 and RSAES key algorithm scripts all expect this type, so this script has to be included
 * before any of them.
 */
using System;
using Pchp.Core.Utilities;

namespace Scripts.JWX.JWE.KeyAlgorithm.Feature
{
    [Pchp.Core.ScriptAttribute(@"vendor/sop/jwx/lib/JWX/JWE/KeyAlgorithm/Feature/RandomCEK.php", 637683226590000000L)]
    public abstract class RandomCEK_php
    {
        public static long Main(Pchp.Core.Context ctx, Pchp.Core.PhpArray locals, object @this,
            System.RuntimeTypeHandle self)
        {
            ctx.OnInclude<RandomCEK_php>();

            // The type info comes from the open generic's handle, and the type is declared under
            // the explicit backslash-separated PHP name given here rather than its .NET generic
            // name.
            ctx.DeclareType(Pchp.Core.Reflection.PhpTypeInfoExtension.GetPhpTypeInfo(typeof(Sop.JWX.JWE.KeyAlgorithm.Feature.RandomCEK<>).TypeHandle), "Sop\\JWX\\JWE\\KeyAlgorithm\\Feature\\RandomCEK");
            return 1;
        }
        public static Pchp.Core.PhpValue MainValue(Pchp.Core.Context ctx, Pchp.Core.PhpArray locals, object @this,
            System.RuntimeTypeHandle self) => (Pchp.Core.PhpValue)Main(ctx, locals, @this, self);
    }
}
