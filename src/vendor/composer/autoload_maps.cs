/*
 * Three include scripts each put a vendorDir and baseDir path into the caller's locals and return
 * a PHP array of file paths built under vendorDir: one class name mapped to its file, four files
 * under fixed string keys, and an empty array. Each Main records the inclusion on the context
 * first, and MainValue returns the same array as a PhpValue.
 */
using System;
using Pchp.Core;
using Pchp.Core.Utilities;

namespace Scripts.Composer
{
	#region autoload_classmap_php

	[global::Pchp.Core.Script(@"vendor/composer/autoload_classmap.php", 638039977625486889L)]
	public abstract class autoload_classmap_php
	{
		public static PhpArray Main(Context ctx, PhpArray locals, object @this, RuntimeTypeHandle self)
		{
			ctx.OnInclude<autoload_classmap_php>();
			// vendorDir is the parent of vendor/composer under ctx.RootPath, so a root of "/app"
			// gives "/app/vendor"; it is stored in locals, where the including scope can read it.
			locals.SetItemValue(new IntStringKey("vendorDir"), (PhpValue)Pchp.Library.PhpPath.dirname(ctx.RootPath + Operators.NormalizePath("/vendor/composer")));
			// baseDir is one level above vendorDir, "/app" in that example, and it must be set
			// after vendorDir because it reads vendorDir back from locals.
			locals.SetItemValue(new IntStringKey("baseDir"), (PhpValue)Pchp.Library.PhpPath.dirname(((PhpHashtable)locals)["vendorDir"].AsString(
					ctx)));

			// Reads vendorDir from locals at call time and appends the relative path, so
			// "/app/vendor" plus "/composer/InstalledVersions.php" gives
			// "/app/vendor/composer/InstalledVersions.php"; it is only called after vendorDir is
			// set.
			PhpValue vendorPath(string relative)
			{
				var blob = new PhpString.Blob(2);
				blob.Add(((PhpHashtable)locals)["vendorDir"], ctx);
				blob.Add(relative);
				return (PhpValue)new PhpString(blob);
			}

			var result = new PhpArray(1);
			((PhpHashtable)result).Add(new IntStringKey("Composer\\InstalledVersions"), vendorPath("/composer/InstalledVersions.php"));
			return result;
		}
		public static PhpValue MainValue(Context ctx, PhpArray locals, object @this, RuntimeTypeHandle self) => Main(ctx, locals, @this, self);
	}

	#endregion
}

namespace Scripts.Composer
{
	#region autoload_files_php

	[global::Pchp.Core.Script(@"vendor/composer/autoload_files.php", 638040006522268606L)]
	public abstract class autoload_files_php
	{
		public static PhpArray Main(Context ctx, PhpArray locals, object @this, RuntimeTypeHandle self)
		{
			ctx.OnInclude<autoload_files_php>();
			locals.SetItemValue(new IntStringKey("vendorDir"), (PhpValue)Pchp.Library.PhpPath.dirname(ctx.RootPath + Operators.NormalizePath("/vendor/composer")));
			locals.SetItemValue(new IntStringKey("baseDir"), (PhpValue)Pchp.Library.PhpPath.dirname(((PhpHashtable)locals)[
					"vendorDir"
				].AsString(ctx)));

			PhpValue vendorPath(string relative)
			{
				var blob = new PhpString.Blob(2);
				blob.Add(((PhpHashtable)locals)["vendorDir"], ctx);
				blob.Add(relative);
				return (PhpValue)new PhpString(blob);
			}

			// Capacity 4 matches the four entries added below, and their keys are stored as given.
			var result = new PhpArray(4);
			((PhpHashtable)result).Add(new IntStringKey("7b11c4dc42b3b3023073cb14e519683c"), vendorPath("/ralouphie/getallheaders/src/getallheaders.php"));
			((PhpHashtable)result).Add(new IntStringKey("c964ee0ededf28c96ebd9db5099ef910"), vendorPath("/guzzlehttp/promises/src/functions_include.php"));
			((PhpHashtable)result).Add(new IntStringKey("6e3fae29631ef280660b3cdad06f25a8"), vendorPath("/symfony/deprecation-contracts/function.php"));
			((PhpHashtable)result).Add(new IntStringKey("37a3dc5111fe8f707ab4c132ef1dbc62"), vendorPath("/guzzlehttp/guzzle/src/functions_include.php"));
			return result;
		}
		public static PhpValue MainValue(Context ctx, PhpArray locals, object @this, RuntimeTypeHandle self) => Main(ctx, locals, @this, self);
	}

	#endregion
}

namespace Scripts.Composer
{
	#region autoload_namespaces_php

	[global::Pchp.Core.Script(@"vendor/composer/autoload_namespaces.php", 638039977625482952L)]
	public abstract class autoload_namespaces_php
	{
		public static PhpArray Main(Context ctx, PhpArray locals, object @this, RuntimeTypeHandle self)
		{
			ctx.OnInclude<autoload_namespaces_php>();
			locals.SetItemValue(new IntStringKey("vendorDir"), (PhpValue)Pchp.Library.PhpPath.dirname(ctx.RootPath + Operators.NormalizePath("/vendor/composer")));
			locals.SetItemValue(new IntStringKey("baseDir"), (PhpValue)Pchp.Library.PhpPath.dirname(((PhpHashtable)locals)[
					"vendorDir"
				].AsString(ctx)));
			// Returns an empty array with no mappings, though vendorDir and baseDir are still
			// written into locals first.
			return PhpArray.NewEmpty();
		}
		public static PhpValue MainValue(Context ctx, PhpArray locals, object @this, RuntimeTypeHandle self) => Main(ctx, locals, @this, self);
	}

	#endregion
}
