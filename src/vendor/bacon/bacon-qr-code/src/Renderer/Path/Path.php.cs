using System;
using Pchp.Core;
using Pchp.Core.Utilities;

namespace Scripts.Path
{
	#region Path_php

	/// <summary>
	/// Graphics path. Used internally by the back-ends.
	/// </summary>
	[global::Pchp.Core.Script(@"vendor/bacon/bacon-qr-code/src/Renderer/Path/Path.php", 637828201560000000L)]
	public abstract class Path_php
	{
		#region includeonce

		/// <summary>
		/// <c>include_once</c> operation implementation.
		/// </summary>
		public static long Main(Context ctx, PhpArray locals, object @this, RuntimeTypeHandle self)
		{
			// Marks this script as included first, so a second include_once of the same path does
			// nothing.
			ctx.OnInclude<Path_php>();
			// Declared with no ExpectTypeDeclared check, so no other type must be declared first.
			ctx.DeclareType<global::BaconQrCode.Renderer.Path.Path>();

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
