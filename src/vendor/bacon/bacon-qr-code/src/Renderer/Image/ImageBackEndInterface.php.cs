using System;
using Pchp.Core;
using Pchp.Core.Utilities;

namespace Scripts.Image
{
	#region ImageBackEndInterface_php

	/// <summary>
	/// Image back-end interface.
	/// </summary>
	[global::Pchp.Core.Script(@"vendor/bacon/bacon-qr-code/src/Renderer/Image/ImageBackEndInterface.php", 637828201560000000L)]
	public abstract class ImageBackEndInterface_php
	{
		#region includeonce

		/// <summary>
		/// <c>include_once</c> operation implementation.
		/// </summary>
		public static long Main(Context ctx, PhpArray locals, object @this, RuntimeTypeHandle self)
		{
			// Marks this script as included first, so a later include_once of the same path is
			// skipped.
			ctx.OnInclude<ImageBackEndInterface_php>();
			// Declared with no prerequisite. The back-end types in this folder expect it to be
			// declared before they are.
			ctx.DeclareType<global::BaconQrCode.Renderer.Image.ImageBackEndInterface>();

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
