/*
 * Builds and returns a PHP-CS-Fixer configuration for the code under vendor/sop/jwx. Main creates
 * a Finder through the static create method and narrows it to that directory with in(). It then
 * creates a Config and calls setRules and setFinder on it. Main returns whatever setFinder
 * returns, not 1. The rule table is built once in the static constructor and shared by every run
 * of Main.
 */
using System;
using System.Runtime.CompilerServices;
using Pchp.Core;
using Pchp.Core.Dynamic;
using Pchp.Core.Utilities;
namespace Scripts.JWX
{
	[Script("vendor/sop/jwx/.php-cs-fixer.dist.php", 637683226590000000L)]
	public abstract class php_cs_fixer_dist_php
	{
		private static readonly CallSite<Func<CallSite, PhpValue, Context, CallerTypeParam, string, PhpValue>> inSite;
		private static readonly CallSite<Func<CallSite, object, TargetTypeParam, Context, CallerTypeParam, PhpValue>> createSite;
		private static readonly CallSite<Func<CallSite, PhpValue, Context, CallerTypeParam, IndirectLocal, PhpValue>> setFinderSite;
		private static readonly CallSite<Func<CallSite, PhpValue, Context, CallerTypeParam, PhpArray, PhpValue>> setRulesSite;
		/// <summary>
		/// Holds fourteen rule entries set by the static constructor. Main hands setRules the
		/// result of DeepCopy, not this array itself.
		/// </summary>
		internal static PhpArray rules;

		public static PhpValue Main(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle _)
		{
			ctx.OnInclude<php_cs_fixer_dist_php>();
			// The directory given to in() is the context's RootPath followed by the normalized
			// "/vendor/sop/jwx". The Finder that in() returns is stored as the finder local.
			locals.SetItemValue(new IntStringKey("finder"), inSite.Target.Invoke((CallSite)inSite, createSite.Target.Invoke((CallSite)createSite, @this, new TargetTypeParam(ctx.GetDeclaredTypeOrThrow("PhpCsFixer\\Finder", true)), ctx, new CallerTypeParam(_)), ctx, new CallerTypeParam(_), ctx.RootPath + Operators.NormalizePath("/vendor/sop/jwx")));
			locals.SetItemValue(new IntStringKey("config"), PhpValue.FromClass(ctx.Create(_, ctx.GetDeclaredTypeOrThrow("PhpCsFixer\\Config", true))));
			// setFinder is called on whatever setRules returns, so this chain depends on setRules
			// returning the config. The finder goes in as an IndirectLocal that refers to the
			// finder entry in locals, not as a value read out of it.
			return setFinderSite.Target.Invoke((CallSite)setFinderSite, setRulesSite.Target.Invoke((CallSite)setRulesSite, ((PhpHashtable)locals)["config"], ctx, new CallerTypeParam(_), rules.DeepCopy()), ctx, new CallerTypeParam(_), new IndirectLocal(locals, "finder"));
		}

		static php_cs_fixer_dist_php()
		{
			createSite = CallSite<Func<CallSite, object, TargetTypeParam, Context, CallerTypeParam, PhpValue>>.Create(BinderFactory.StaticFunction(Helpers.EmptyRuntimeTypeHandle, "create", Helpers.EmptyRuntimeTypeHandle, typeof(PhpValue).TypeHandle));
			inSite = CallSite<Func<CallSite, PhpValue, Context, CallerTypeParam, string, PhpValue>>.Create(BinderFactory.InstanceFunction("in", Helpers.EmptyRuntimeTypeHandle, typeof(PhpValue).TypeHandle));

			// The capacity of 14 matches the fourteen AddRule calls that follow.
			var config = new PhpArray(14);
			AddRule(config, "@PSR2", PhpValue.True);
			AddRule(config, "@PhpCsFixer", PhpValue.True);
			// Option wraps a single setting in a one-entry array, so this rule's value is
			// ["strategy" => "no_multi_line"].
			AddRule(config, "multiline_whitespace_before_semicolons", (PhpValue)Option("strategy", "no_multi_line"));
			AddRule(config, "declare_equal_normalize", (PhpValue)Option("space", "single"));
			AddRule(config, "method_argument_space", (PhpValue)Option("on_multiline", "ignore"));
			// This rule gets an empty elements list, and the next one gets an empty statements
			// list in the same way.
			AddRule(config, "trailing_comma_in_multiline", (PhpValue)Option("elements", (PhpValue)PhpArray.NewEmpty()));
			AddRule(config, "blank_line_before_statement", (PhpValue)Option("statements", (PhpValue)PhpArray.NewEmpty()));
			AddRule(config, "concat_space", (PhpValue)Option("spacing", "one"));
			AddRule(config, "list_syntax", (PhpValue)Option("syntax", "short"));
			AddRule(config, "echo_tag_syntax", (PhpValue)Option("format", "short"));
			// This rule and the three below it are given false, which turns them off. The true
			// values above enable the @PSR2 and @PhpCsFixer rule sets.
			AddRule(config, "no_alternative_syntax", PhpValue.False);
			AddRule(config, "php_unit_test_class_requires_covers", PhpValue.False);
			AddRule(config, "phpdoc_to_comment", PhpValue.False);
			AddRule(config, "phpdoc_var_without_name", PhpValue.False);
			rules = config;

			// Only Main uses these two sites. The static constructor finishes before Main first
			// runs, so creating them after the rules makes no difference.
			setRulesSite = CallSite<Func<CallSite, PhpValue, Context, CallerTypeParam, PhpArray, PhpValue>>.Create(BinderFactory.InstanceFunction("setRules", Helpers.EmptyRuntimeTypeHandle, typeof(PhpValue).TypeHandle));
			setFinderSite = CallSite<Func<CallSite, PhpValue, Context, CallerTypeParam, IndirectLocal, PhpValue>>.Create(BinderFactory.InstanceFunction("setFinder", Helpers.EmptyRuntimeTypeHandle, typeof(PhpValue).TypeHandle));
		}

		private static void AddRule(PhpArray target, string name, PhpValue value)
		{
			((PhpHashtable)target).Add(new IntStringKey(name), value);
		}

		/// <summary>
		/// Returns a new array with one entry, key mapped to value; for example, Option("spacing",
		/// "one") gives ["spacing" =&gt; "one"].
		/// </summary>
		private static PhpArray Option(string key, PhpValue value)
		{
			var option = new PhpArray(1);
			((PhpHashtable)option).Add(new IntStringKey(key), value);
			return option;
		}
	}
}
