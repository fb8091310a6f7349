using System;
using System.Reflection;
using Pchp.Core;
using Pchp.Core.Utilities;

namespace Scripts.Module
{
	#region DotsModule_php

	/// <summary>
	/// Dots module.
	/// </summary>
	[global::Pchp.Core.Script(@"vendor/bacon/bacon-qr-code/src/Renderer/Module/DotsModule.php", 637828201560000000L)]
	public abstract class DotsModule_php
	{
		#region includeonce

		/// <summary>
		/// <c>include_once</c> operation implementation.
		/// </summary>
		public static long Main(Context ctx, PhpArray locals, object @this, RuntimeTypeHandle self)
		{
			// Marks this script as included first, so include_once of this path does not declare
			// the type twice.
			ctx.OnInclude<DotsModule_php>();
			// ModuleInterface has to be declared before DotsModule. Keep this check ahead of
			// DeclareType.
			ctx.ExpectTypeDeclared<global::BaconQrCode.Renderer.Module.ModuleInterface>();
			ctx.DeclareType<global::BaconQrCode.Renderer.Module.DotsModule>();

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
