// Stand-in for PeachPie's runtime (Pchp.Core.Dynamic): call-site binders that call a PHP function,
// an instance or static method, or read a property by name at run time, passing ref arguments back.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using Pchp.Core.Reflection;

namespace Pchp.Core.Dynamic
{
    /// <summary>The class from which a call is made.</summary>
    public readonly struct CallerTypeParam
    {
        public CallerTypeParam(RuntimeTypeHandle caller) { Caller = caller; }
        public RuntimeTypeHandle Caller { get; }
    }

    /// <summary>The class that a static call targets.</summary>
    public readonly struct TargetTypeParam
    {
        public TargetTypeParam(PhpTypeInfo target) { Target = target; }
        public PhpTypeInfo Target { get; }
    }

    [Flags]
    public enum AccessMask { Read = 1, Write = 2 }

    public static class BinderFactory
    {
        public static CallSiteBinder Function(string name, string nameOpt, RuntimeTypeHandle returnType)
            => new CallBinder(CallBinder.Kind.Function, name, nameOpt);

        public static CallSiteBinder InstanceFunction(string name, RuntimeTypeHandle classContext, RuntimeTypeHandle returnType)
            => new CallBinder(CallBinder.Kind.Instance, name, null);

        public static CallSiteBinder StaticFunction(RuntimeTypeHandle type, string name, RuntimeTypeHandle classContext, RuntimeTypeHandle returnType)
            => new CallBinder(CallBinder.Kind.Static, name, null);

        public static CallSiteBinder GetField(string name, RuntimeTypeHandle classContext, RuntimeTypeHandle returnType, AccessMask access)
            => new CallBinder(CallBinder.Kind.Field, name, null);
    }

    /// <summary>Binds a call site to a call through <see cref="Invoke"/>, which finds the target by name.</summary>
    sealed class CallBinder : CallSiteBinder
    {
        internal enum Kind { Function, Instance, Static, Field }

        readonly Kind _kind;
        readonly string _name, _nameOpt;

        internal CallBinder(Kind kind, string name, string nameOpt) { _kind = kind; _name = name; _nameOpt = nameOpt; }

        public override Expression Bind(object[] args, ReadOnlyCollection<ParameterExpression> parameters, LabelTarget returnLabel)
        {
            var array = Expression.Variable(typeof(object[]));
            var result = Expression.Variable(typeof(PhpValue));
            var body = new List<Expression>
            {
                Expression.Assign(array, Expression.NewArrayInit(typeof(object), parameters.Select(p => Expression.Convert(p, typeof(object))))),
                Expression.Assign(result, Expression.Call(Expression.Constant(this), typeof(CallBinder).GetMethod(nameof(Invoke)), array)),
            };
            for (int i = 0; i < parameters.Count; i++)
            {
                if (parameters[i].IsByRef)
                    body.Add(Expression.Assign(parameters[i], Expression.Convert(Expression.ArrayIndex(array, Expression.Constant(i)), parameters[i].Type)));
            }
            body.Add(returnLabel.Type == typeof(void) ? Expression.Return(returnLabel)
                : Expression.Return(returnLabel, Expression.Convert(Expression.Call(typeof(CallBinder).GetMethod(nameof(ConvertTo)), Expression.Convert(result, typeof(object)), Expression.Constant(returnLabel.Type)), returnLabel.Type)));
            return Expression.Block(new[] { array, result }, body);
        }

        /// <summary>Calls the target with the call site's arguments; ref arguments are written back into <paramref name="args"/>.</summary>
        public PhpValue Invoke(object[] args)
        {
            object target = null;
            int first = 0;
            if (_kind == Kind.Instance || _kind == Kind.Field) target = args[first++] is PhpValue value ? value.Object : args[first - 1];
            else if (_kind == Kind.Static) first++;
            var ctx = args.OfType<Context>().FirstOrDefault();
            var type = args.OfType<TargetTypeParam>().Select(t => t.Target.Type).FirstOrDefault();
            var positions = Enumerable.Range(first, args.Length - first)
                .Where(i => !(args[i] is Context || args[i] is CallerTypeParam || args[i] is TargetTypeParam)).ToArray();
            var arguments = positions.Select(i => args[i] is IndirectLocal local ? local.Value : args[i]).ToArray();

            if (_kind == Kind.Field)
            {
                if (target is stdClass std) return std._runtimeFields[_name];
                var member = target?.GetType().GetMember(_name, MemberTypes.Field | MemberTypes.Property, BindingFlags.Public | BindingFlags.Instance).FirstOrDefault();
                // A missing property gives null here without the warning that PHP 8 raises for an
                // undefined property.
                return member is FieldInfo f ? PhpValue.FromClr(f.GetValue(target)) : member is PropertyInfo p ? PhpValue.FromClr(p.GetValue(target)) : PhpValue.Null;
            }

            MethodInfo method = _kind switch
            {
                Kind.Function => FindFunction(_name) ?? (_nameOpt != null ? FindFunction(_nameOpt) : null),
                Kind.Instance => FindMethod(target?.GetType(), BindingFlags.Instance, arguments.Length),
                _ => FindMethod(type, BindingFlags.Static, arguments.Length),
            };
            if (method == null)
            {
                throw new Library.Spl.Error(_kind == Kind.Function ? $"Call to undefined function {_name}()"
                    : $"Call to undefined method {(target?.GetType() ?? type)?.GetPhpTypeInfo().Name}::{_name}()");
            }
            var result = Call(ctx, method, target, arguments);
            for (int i = 0; i < positions.Length; i++) args[positions[i]] = args[positions[i]] is PhpValue ? PhpValue.FromClr(arguments[i]) : arguments[i];
            return result;
        }

        /// <summary>
        /// Only public methods are searched and the class context is not consulted, so a private or
        /// protected method, which PHP lets code inside its own class call, is not found here and
        /// raises the undefined-method error.
        /// </summary>
        MethodInfo FindMethod(Type type, BindingFlags flags, int argCount)
            => type?.GetMethods(BindingFlags.Public | flags).Where(m => string.Equals(m.Name, _name, StringComparison.OrdinalIgnoreCase))
                .OrderBy(m => Math.Abs(m.GetParameters().Count(p => p.ParameterType != typeof(Context)) - argCount)).FirstOrDefault();

        /// <summary>PHP functions: the public static methods of the library classes.</summary>
        static MethodInfo FindFunction(string name)
            => typeof(Library.Spl.Exception).Assembly.GetTypes().Where(t => t.IsPublic && t.Namespace != null && t.Namespace.StartsWith("Pchp.Library"))
                .SelectMany(t => t.GetMethods(BindingFlags.Public | BindingFlags.Static))
                .FirstOrDefault(m => string.Equals(m.Name, name, StringComparison.OrdinalIgnoreCase));

        /// <summary>Calls a method with PHP arguments, converted to its parameter types; the context goes where it is asked for.
        /// By-ref arguments come back in <paramref name="arguments"/>.</summary>
        internal static PhpValue Call(Context ctx, MethodBase method, object target, object[] arguments)
        {
            var parameters = method.GetParameters();
            var values = new object[parameters.Length];
            int next = 0;
            var refs = new List<(int parameter, int argument)>();
            for (int i = 0; i < parameters.Length; i++)
            {
                var p = parameters[i];
                var type = p.ParameterType.IsByRef ? p.ParameterType.GetElementType() : p.ParameterType;
                if (type == typeof(Context)) values[i] = ctx;
                else if (p.IsDefined(typeof(ParamArrayAttribute)))
                {
                    var rest = Array.CreateInstance(type.GetElementType(), Math.Max(0, arguments.Length - next));
                    for (int k = 0; k < rest.Length; k++) rest.SetValue(ConvertTo(arguments[next++], type.GetElementType()), k);
                    values[i] = rest;
                }
                else if (next < arguments.Length)
                {
                    if (p.ParameterType.IsByRef) refs.Add((i, next));
                    values[i] = ConvertTo(arguments[next++], type);
                }
                else values[i] = p.HasDefaultValue ? p.DefaultValue : type.IsValueType ? Activator.CreateInstance(type) : null;
            }
            object result = method is ConstructorInfo ctor ? ctor.Invoke(BindingFlags.DoNotWrapExceptions, null, values, null)
                : method.Invoke(target, BindingFlags.DoNotWrapExceptions, null, values, null);
            foreach (var (parameter, argument) in refs) arguments[argument] = values[parameter];
            return PhpValue.FromClr(result);
        }

        /// <summary>Creates an object through its constructor that takes the context first.</summary>
        internal static object Construct(Context ctx, Type type, PhpValue[] args)
        {
            var ctor = type.GetConstructors().Where(c => c.GetParameters().FirstOrDefault()?.ParameterType == typeof(Context)
                    && !c.GetParameters().Any(p => p.ParameterType == typeof(DummyFieldsOnlyCtor)))
                .OrderBy(c => Math.Abs(c.GetParameters().Length - 1 - args.Length)).First();
            return Call(ctx, ctor, null, args.Cast<object>().ToArray()).Object;
        }

        /// <summary>Converts a PHP value (or a .NET value the runtime handed on) to a parameter or return type.</summary>
        public static object ConvertTo(object value, Type type)
        {
            var v = PhpValue.FromClr(value);
            if (type == typeof(PhpValue)) return v;
            if (type == typeof(object)) return value is PhpValue ? v.Object ?? (object)v : value;
            if (type == typeof(string)) return v.IsNull ? null : v.ToString(null);
            if (type == typeof(PhpString)) return Convert.ToPhpString(v, null);
            if (type == typeof(byte[])) return Convert.ToPhpString(v, null).ToBytes(null);
            if (type == typeof(bool)) return v.ToBoolean();
            if (type == typeof(long)) return v.ToLong();
            if (type == typeof(int)) return (int)v.ToLong();
            if (type == typeof(double)) return v.ToDouble();
            if (Nullable.GetUnderlyingType(type) is Type underlying) return v.IsNull ? null : ConvertTo(v, underlying);
            if (type.IsInstanceOfType(v.Object)) return v.Object;
            if (type.IsInstanceOfType(value)) return value;
            return type.IsValueType ? Activator.CreateInstance(type) : null;
        }
    }
}

namespace Pchp.Core
{
    /// <summary>A local variable passed by reference, by its name in the locals array.</summary>
    public readonly struct IndirectLocal
    {
        readonly PhpArray _locals;
        readonly IntStringKey _name;

        public IndirectLocal(PhpArray locals, IntStringKey name) { _locals = locals; _name = name; }

        public PhpValue Value => _locals[_name];
    }
}
