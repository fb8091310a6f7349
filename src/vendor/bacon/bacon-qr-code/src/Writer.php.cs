using System;
using Pchp.Core;
using Pchp.Core.Utilities;

namespace Scripts.QrCode
{
	#region Writer_php

	/// <summary>
	/// QR code writer which takes a matrix and converts it into a raw string.
	/// </summary>
	[global::Pchp.Core.Script(@"vendor/bacon/bacon-qr-code/src/Writer.php", 637828201560000000L)]
	public abstract class Writer_php
	{
		#region includeonce

		/// <summary>
		/// <c>include_once</c> operation implementation.
		/// </summary>
		public static long Main(Context ctx, PhpArray locals, object @this, RuntimeTypeHandle self)
		{
			// Marks this script as included before declaring anything, so a repeated include_once
			// is skipped.
			ctx.OnInclude<Writer_php>();
			// Declared with no prerequisite type, so it can be included in any order.
			ctx.DeclareType<global::BaconQrCode.Writer>();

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
