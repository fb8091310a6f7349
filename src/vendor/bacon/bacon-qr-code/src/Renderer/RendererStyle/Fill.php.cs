using System;
using Pchp.Core;
using Pchp.Core.Utilities;

namespace Scripts.RendererStyle
{
	#region Fill_php

	/// <summary>
	/// Representation of a QR code fill color and background color.
	/// </summary>
	[global::Pchp.Core.Script(@"vendor/bacon/bacon-qr-code/src/Renderer/RendererStyle/Fill.php", 637828201560000000L)]
	public abstract class Fill_php
	{
		#region includeonce

		/// <summary>
		/// <c>include_once</c> operation implementation.
		/// </summary>
		public static long Main(Context ctx, PhpArray locals, object @this, RuntimeTypeHandle self)
		{
			// Marks this script as included first, so a second include_once of the same path does
			// nothing.
			ctx.OnInclude<Fill_php>();
			// Declared without an ExpectTypeDeclared check, so no other type has to be declared
			// first.
			ctx.DeclareType<global::BaconQrCode.Renderer.RendererStyle.Fill>();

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
