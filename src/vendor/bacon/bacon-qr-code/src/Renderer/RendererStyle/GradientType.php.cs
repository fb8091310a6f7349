using System;
using Pchp.Core;
using Pchp.Core.Utilities;

namespace Scripts.RendererStyle
{
	#region GradientType_php

	/// <summary>
	/// Type of a gradient.
	/// </summary>
	[global::Pchp.Core.Script(@"vendor/bacon/bacon-qr-code/src/Renderer/RendererStyle/GradientType.php", 637828201560000000L)]
	public abstract class GradientType_php
	{
		#region includeonce

		/// <summary>
		/// <c>include_once</c> operation implementation.
		/// </summary>
		public static long Main(Context ctx, PhpArray locals, object @this, RuntimeTypeHandle self)
		{
			// Marks this script as included first, so include_once of this path runs the body
			// once.
			ctx.OnInclude<GradientType_php>();
			// AbstractEnum must already be declared. The check precedes DeclareType so
			// GradientType is declared with its dependency in place.
			ctx.ExpectTypeDeclared<global::DASPRiD.Enum.AbstractEnum>();
			ctx.DeclareType<global::BaconQrCode.Renderer.RendererStyle.GradientType>();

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
