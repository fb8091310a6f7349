using Pchp.Core;

namespace QrCodeBuilderScripts
{
    /// <summary>
    /// Declares the BuilderRegistry class in the including context, after confirming that the
    /// registry interface is already declared there.
    /// </summary>
    [Pchp.Core.ScriptAttribute("vendor/endroid/qr-code/src/Builder/BuilderRegistry.php", 638023708970000000L)]
    public abstract class BuilderRegistry_php
    {
        public static long Main(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle @static)
        {
            ctx.OnInclude<BuilderRegistry_php>();
            // Precondition: BuilderRegistryInterface is declared in this context before this
            // class.
            ctx.ExpectTypeDeclared<global::Endroid.QrCode.Builder.BuilderRegistryInterface>();
            ctx.DeclareType<global::Endroid.QrCode.Builder.BuilderRegistry>();
            return 1L;
        }

        public static PhpValue MainAsValue(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle @static) => Main(ctx, locals, @this, @static);
    }
}
