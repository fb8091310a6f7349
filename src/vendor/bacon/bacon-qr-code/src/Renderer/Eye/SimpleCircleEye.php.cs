using System;
using Pchp.Core;
using Pchp.Core.Utilities;

namespace Scripts.Eye
{
	#region SimpleCircleEye_php

	/// <summary>
	/// Simple circle eye renderer.
	/// </summary>
	[global::Pchp.Core.Script(@"vendor/bacon/bacon-qr-code/src/Renderer/Eye/SimpleCircleEye.php", 637828201560000000L)]
	public abstract class SimpleCircleEye_php
	{
		#region includeonce

		/// <summary>
		/// <c>include_once</c> operation implementation.
		/// </summary>
		public static long Main(Context ctx, PhpArray locals, object @this, RuntimeTypeHandle self)
		{
			// Marks this script as included first, so a second include_once of the same path does
			// nothing.
			ctx.OnInclude<SimpleCircleEye_php>();
			// Expects EyeInterface to be declared already. Keep this ahead of DeclareType so
			// SimpleCircleEye is declared only after its dependency.
			ctx.ExpectTypeDeclared<global::BaconQrCode.Renderer.Eye.EyeInterface>();
			ctx.DeclareType<global::BaconQrCode.Renderer.Eye.SimpleCircleEye>();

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
