using System;
using System.Reflection;
using Pchp.Core;
using Pchp.Core.Utilities;

namespace Scripts.Module
{
	#region RoundnessModule_php

	/// <summary>
	/// Roundness module.
	/// </summary>
	[global::Pchp.Core.Script(@"vendor/bacon/bacon-qr-code/src/Renderer/Module/RoundnessModule.php", 637828201560000000L)]
	public abstract class RoundnessModule_php
	{
		#region includeonce

		/// <summary>
		/// <c>include_once</c> operation implementation.
		/// </summary>
		public static long Main(Context ctx, PhpArray locals, object @this, RuntimeTypeHandle self)
		{
			// Marks this script as included before any declaration, so include_once of this path
			// runs only once.
			ctx.OnInclude<RoundnessModule_php>();
			// ModuleInterface must already be declared. This check comes before DeclareType so
			// RoundnessModule is declared only after its dependency.
			ctx.ExpectTypeDeclared<global::BaconQrCode.Renderer.Module.ModuleInterface>();
			ctx.DeclareType<global::BaconQrCode.Renderer.Module.RoundnessModule>();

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
