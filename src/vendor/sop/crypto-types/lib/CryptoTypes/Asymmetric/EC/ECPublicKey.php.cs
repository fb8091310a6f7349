/*
 * Declares ECPublicKey once PublicKey is in the script context. It also holds a routine that wraps
 * OctetsToNumber, which passes a value to ECConversion.octetsToNumber. The static constructor
 * builds that routine once, before Main or the field is first used.
 */
using System;
using System.Reflection;
using Pchp.Core;
using Pchp.Core.Reflection;

namespace Scripts.CryptoTypes.Asymmetric.EC
{
    [Script("vendor/sop/crypto-types/lib/CryptoTypes/Asymmetric/EC/ECPublicKey.php", 636941252310000000L)]
    public abstract class ECPublicKey_php
    {
        /// <summary>
        /// Set only by the static constructor and read-only after that. It holds the routine named
        /// "anonymous@function" that dispatches to OctetsToNumber.
        /// </summary>
        internal readonly static Pchp.Core.Reflection.RoutineInfo OctetsToNumberRoutine;

        public static long Main(Pchp.Core.Context ctx, Pchp.Core.PhpArray locals, object @this, System.RuntimeTypeHandle static_type)
        {
            ctx.OnInclude<ECPublicKey_php>();

            ctx.ExpectTypeDeclared<Sop.CryptoTypes.Asymmetric.PublicKey>();
            ctx.DeclareType<Sop.CryptoTypes.Asymmetric.EC.ECPublicKey>();

            return 1L;
        }

        /// <summary>
        /// Takes the context from the closure, checks that ECConversion is declared, and converts
        /// str strictly to a PHP string. It then returns ECConversion.octetsToNumber's result for
        /// that string.
        /// </summary>
        static PhpString OctetsToNumber(Closure _this, PhpValue str)
        {
            Operators.PassValue(ref str);
            // ECConversion must be present before its method is called below, so this check comes
            // first.
            Operators.Context(_this).ExpectTypeDeclared<Sop.CryptoTypes.Asymmetric.EC.ECConversion>();
            return Sop.CryptoTypes.Asymmetric.EC.ECConversion.octetsToNumber(Operators.Context(_this), StrictConvert.ToPhpString(str, Operators.Context(_this)));
        }

        /// <summary>
        /// Wraps Main, returning its 1 as a PhpValue.
        /// </summary>
        public static Pchp.Core.PhpValue MainValue(Pchp.Core.Context ctx, Pchp.Core.PhpArray locals, object @this, System.RuntimeTypeHandle static_type)
            => (Pchp.Core.PhpValue)Main(ctx, locals, @this, static_type);

        static ECPublicKey_php()
        {
            // GetMethod looks for this exact private static signature, (Closure, PhpValue). If the
            // method is renamed or its parameters change, the lookup returns null and this static
            // constructor throws, so the type cannot initialize.
            OctetsToNumberRoutine = Operators.AnonymousRoutine("anonymous@function", typeof(ECPublicKey_php).GetMethod("OctetsToNumber", BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Closure), typeof(PhpValue) }, null).MethodHandle);
        }
    }
}
