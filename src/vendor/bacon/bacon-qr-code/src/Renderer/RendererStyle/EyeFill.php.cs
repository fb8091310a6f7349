using System;
using Pchp.Core;
using Pchp.Core.Utilities;

namespace Scripts.RendererStyle
{
	#region EyeFill_php

	/// <summary>
	/// Representation of fill colors of the three eyes.
	/// </summary>
	[global::Pchp.Core.Script(@"vendor/bacon/bacon-qr-code/src/Renderer/RendererStyle/EyeFill.php", 637828201560000000L)]
	public abstract class EyeFill_php
	{
		#region includeonce

		/// <summary>
		/// <c>include_once</c> operation implementation.
		/// </summary>
		public static long Main(Context ctx, PhpArray locals, object @this, RuntimeTypeHandle self)
		{
			// Marks this script as included first, so include_once of this path declares the type
			// only once.
			ctx.OnInclude<EyeFill_php>();
			// Declared with no prerequisite type, so it can be included before or after the other
			// style scripts.
			ctx.DeclareType<global::BaconQrCode.Renderer.RendererStyle.EyeFill>();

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
