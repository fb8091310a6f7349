// Stand-in for PeachPie's runtime (Pchp.Core): PHP type and routine descriptors, closures and stdClass.
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using Pchp.Core;
using Pchp.Core.Reflection;

namespace Pchp.Core.Reflection
{
    /// <summary>A compiled PHP class and its PHP name.</summary>
    public sealed class PhpTypeInfo
    {
        internal PhpTypeInfo(Type type)
        {
            Type = type;
            var name = type.GetCustomAttribute<PhpTypeAttribute>()?.Name ?? type.FullName.Replace('.', '\\').Replace('+', '\\');
            int generic = name.IndexOf('`');
            Name = generic < 0 ? name : name.Substring(0, generic);
        }

        public Type Type { get; }
        public string Name { get; }
    }

    public static class PhpTypeInfoExtension
    {
        static readonly ConcurrentDictionary<Type, PhpTypeInfo> s_infos = new ConcurrentDictionary<Type, PhpTypeInfo>();

        public static PhpTypeInfo GetPhpTypeInfo(this Type type) => s_infos.GetOrAdd(type, t => new PhpTypeInfo(t));
        public static PhpTypeInfo GetPhpTypeInfo(this RuntimeTypeHandle handle) => GetPhpTypeInfo(Type.GetTypeFromHandle(handle));
        public static PhpTypeInfo GetPhpTypeInfo<T>() => GetPhpTypeInfo(typeof(T));
    }

    /// <summary>A PHP function compiled to a static method.</summary>
    public sealed class RoutineInfo
    {
        internal RoutineInfo(string name, MethodInfo method) { Name = name; Method = method; }
        public string Name { get; }
        public MethodInfo Method { get; }
    }
}

namespace Pchp.Core
{
    /// <summary>PHP's <c>stdClass</c>: an object holding runtime fields only.</summary>
    [PhpType("stdClass", null)]
    public class stdClass
    {
        public PhpArray _runtimeFields = new PhpArray();
    }
}

/// <summary>PHP's <c>Closure</c>: a routine with its context, bound <c>$this</c>, scope and used variables.</summary>
[PhpType("Closure", null)]
public sealed class Closure
{
    internal Context Context;
    internal RoutineInfo Routine;
    internal object This;
    internal RuntimeTypeHandle Scope;
    internal PhpArray Uses;

    /// <summary>A copy of the closure bound to another <c>$this</c> and scope (a class name or object).</summary>
    public static Closure bind(Closure closure, object newthis, PhpValue newscope)
    {
        var scope = newscope.IsString ? closure.Context.GetDeclaredType(newscope.ToString(), true)?.Type.TypeHandle ?? closure.Scope
            : newscope.Object != null ? newscope.Object.GetType().TypeHandle : closure.Scope;
        return new Closure { Context = closure.Context, Routine = closure.Routine, This = newthis, Scope = scope, Uses = closure.Uses };
    }

    /// <summary>Calls the routine: the closure first, then the used variables, then the arguments.</summary>
    public PhpValue __invoke(params PhpValue[] arguments)
    {
        var values = new object[] { this }.Concat(Uses.Values.Cast<object>()).Concat(arguments.Cast<object>()).ToArray();
        return Pchp.Core.Dynamic.CallBinder.Call(Context, Routine.Method, null, values);
    }
}
