using System;
using Pchp.Core;
using Pchp.Core.Utilities;

namespace Scripts.Renderer
{
	#region ImageRenderer_php

	/// <summary>
	/// Back-end to render a QR Code to an image format.
	/// </summary>
	[global::Pchp.Core.Script(@"vendor/bacon/bacon-qr-code/src/Renderer/ImageRenderer.php", 637828201560000000L)]
	public abstract class ImageRenderer_php
	{
		#region includeonce

		/// <summary>
		/// <c>include_once</c> operation implementation.
		/// </summary>
		public static long Main(Context ctx, PhpArray locals, object @this, RuntimeTypeHandle self)
		{
			// Marks this script as included before declaring anything, so a repeated include_once
			// is skipped.
			ctx.OnInclude<ImageRenderer_php>();
			// RendererInterface must already be declared. This check precedes DeclareType so
			// ImageRenderer is declared with its dependency in place.
			ctx.ExpectTypeDeclared<global::BaconQrCode.Renderer.RendererInterface>();
			ctx.DeclareType<global::BaconQrCode.Renderer.ImageRenderer>();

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
