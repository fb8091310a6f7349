using System;
using Pchp.Core;
using Pchp.Core.Utilities;

namespace Scripts.RendererStyle
{
	#region RendererStyle_php

	/// <summary>
	/// Representation of the styling of a rendered QR code.
	/// </summary>
	[global::Pchp.Core.Script(@"vendor/bacon/bacon-qr-code/src/Renderer/RendererStyle/RendererStyle.php", 637828201560000000L)]
	public abstract class RendererStyle_php
	{
		#region includeonce

		/// <summary>
		/// <c>include_once</c> operation implementation.
		/// </summary>
		public static long Main(Context ctx, PhpArray locals, object @this, RuntimeTypeHandle self)
		{
			// Marks this script as included first, so a later include_once of the same path does
			// not run it again.
			ctx.OnInclude<RendererStyle_php>();
			// Declared with no prerequisite type, so no ExpectTypeDeclared check comes before it.
			ctx.DeclareType<global::BaconQrCode.Renderer.RendererStyle.RendererStyle>();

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
