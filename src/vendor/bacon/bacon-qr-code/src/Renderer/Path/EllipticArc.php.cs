using System;
using Pchp.Core;
using Pchp.Core.Utilities;

namespace Scripts.Path
{
	#region EllipticArc_php

	/// <summary>
	/// Elliptic Arc command.
	/// </summary>
	[global::Pchp.Core.Script(@"vendor/bacon/bacon-qr-code/src/Renderer/Path/EllipticArc.php", 637828201560000000L)]
	public abstract class EllipticArc_php
	{
		#region includeonce

		/// <summary>
		/// <c>include_once</c> operation implementation.
		/// </summary>
		public static long Main(Context ctx, PhpArray locals, object @this, RuntimeTypeHandle self)
		{
			// Marks this script as included first, so a second include_once of the same path does
			// nothing.
			ctx.OnInclude<EllipticArc_php>();
			// Expects OperationInterface to be declared already. Keep this check before
			// DeclareType so EllipticArc is declared after its dependency.
			ctx.ExpectTypeDeclared<global::BaconQrCode.Renderer.Path.OperationInterface>();
			ctx.DeclareType<global::BaconQrCode.Renderer.Path.EllipticArc>();

			return 1;
		}

		/// <summary>
		/// Just an alias of <c>includeonce</c> used when the result is not important.
		/// </summary>
		public static PhpValue MainValue(Context ctx, PhpArray locals, object @this, RuntimeTypeHandle self) => Main(ctx, locals, @this, self);

		#endregion
	}

	#endregion
}
