using System;
using System.Reflection;
using Pchp.Core;
using Pchp.Core.Utilities;

namespace Scripts.EdgeIterator
{
	#region EdgeIterator_php

	/// <summary>
	/// Edge iterator.
	/// </summary>
	[global::Pchp.Core.Script(@"vendor/bacon/bacon-qr-code/src/Renderer/Module/EdgeIterator/EdgeIterator.php", 637828201560000000L)]
	public abstract class EdgeIterator_php
	{
		#region includeonce

		/// <summary>
		/// <c>include_once</c> operation implementation.
		/// </summary>
		public static long Main(Context ctx, PhpArray locals, object @this, RuntimeTypeHandle self)
		{
			// Marks this script as included before anything else, so repeated include_once calls
			// are skipped.
			ctx.OnInclude<EdgeIterator_php>();
			// Declared without an ExpectTypeDeclared check, so no other type has to be declared
			// first.
			ctx.DeclareType<global::BaconQrCode.Renderer.Module.EdgeIterator.EdgeIterator>();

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
