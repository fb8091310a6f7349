using Pchp.Core;

namespace QrCodeBaconScripts
{
    /// <summary>
    /// Declares the QR library's MatrixFactory class on include, after checking that the matrix
    /// factory interface is already declared.
    /// </summary>
    [Pchp.Core.ScriptAttribute("vendor/endroid/qr-code/src/Bacon/MatrixFactory.php", 638023708970000000L)]
    public abstract class MatrixFactory_php
    {
        public static long Main(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle @static)
        {
            ctx.OnInclude<MatrixFactory_php>();
            // MatrixFactoryInterface must be declared in this context first, so its script has to
            // be included before this one.
            ctx.ExpectTypeDeclared<global::Endroid.QrCode.Matrix.MatrixFactoryInterface>();
            ctx.DeclareType<global::Endroid.QrCode.Bacon.MatrixFactory>();
            return 1L;
        }

        public static PhpValue MainAsValue(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle @static) => Main(ctx, locals, @this, @static);
    }
}
