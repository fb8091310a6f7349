using System;
using Pchp.Core;
using Pchp.Core.Utilities;

namespace Scripts.Path
{
	#region Line_php

	/// <summary>
	/// Line path command.
	/// </summary>
	[global::Pchp.Core.Script(@"vendor/bacon/bacon-qr-code/src/Renderer/Path/Line.php", 637828201560000000L)]
	public abstract class Line_php
	{
		#region includeonce

		/// <summary>
		/// <c>include_once</c> operation implementation.
		/// </summary>
		public static long Main(Context ctx, PhpArray locals, object @this, RuntimeTypeHandle self)
		{
			// Marks this script as included first, so repeated include_once calls do not declare
			// the type twice.
			ctx.OnInclude<Line_php>();
			// OperationInterface must already be declared. This check comes ahead of DeclareType
			// so Line has its dependency in place.
			ctx.ExpectTypeDeclared<global::BaconQrCode.Renderer.Path.OperationInterface>();
			ctx.DeclareType<global::BaconQrCode.Renderer.Path.Line>();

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
