using System;
using Pchp.Core;
using Pchp.Core.Utilities;

namespace Scripts.RendererStyle
{
	#region Gradient_php

	/// <summary>
	/// Representation of a gradient.
	/// </summary>
	[global::Pchp.Core.Script(@"vendor/bacon/bacon-qr-code/src/Renderer/RendererStyle/Gradient.php", 637828201560000000L)]
	public abstract class Gradient_php
	{
		#region includeonce

		/// <summary>
		/// <c>include_once</c> operation implementation.
		/// </summary>
		public static long Main(Context ctx, PhpArray locals, object @this, RuntimeTypeHandle self)
		{
			// Marks this script as included before any declaration, so a repeated include_once is
			// skipped.
			ctx.OnInclude<Gradient_php>();
			// Declared with no prerequisite type, so it does not depend on include order.
			ctx.DeclareType<global::BaconQrCode.Renderer.RendererStyle.Gradient>();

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
