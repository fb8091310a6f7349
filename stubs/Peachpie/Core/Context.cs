// Stand-in for PeachPie's runtime (Pchp.Core): the script context, with its included scripts,
// declared types, constants, per-context statics and autoloaders.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Pchp.Core.Reflection;

namespace Pchp.Core
{
    /// <summary>Marks a compiled PHP script file.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ScriptAttribute : Attribute
    {
        public ScriptAttribute(string path, long lastWriteTime) { Path = path; }
        public string Path { get; }
    }

    /// <summary>Marks a compiled PHP class.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
    public sealed class PhpTypeAttribute : Attribute
    {
        public PhpTypeAttribute(string name, string fileName) { Name = name; FileName = fileName; }
        public string Name { get; }
        public string FileName { get; }
    }

    /// <summary>Hides a member from PHP code.</summary>
    public sealed class PhpHiddenAttribute : Attribute { }

    /// <summary>Selects the constructor that only initializes fields.</summary>
    public struct DummyFieldsOnlyCtor { }

    /// <summary>Per-context holder of a class's static fields.</summary>
    public interface IStaticInit
    {
        void Init(Context ctx);
    }

    /// <summary>A PHP resource.</summary>
    public class PhpResource
    {
        public PhpResource(string typeName) { TypeName = typeName; }
        public string TypeName { get; }
    }

    /// <summary>Thrown when the script dies: <c>exit</c>, or a fatal error.</summary>
    public class ScriptDiedException : Exception
    {
        public ScriptDiedException(string message) : base(message) { }
    }

    /// <summary>
    /// Only six of PHP's error levels are defined in this stub; PHP also has others, such as
    /// E_PARSE (4) and E_DEPRECATED (8192).
    /// </summary>
    public enum PhpError
    {
        E_ERROR = 1, E_WARNING = 2, E_NOTICE = 8,
        E_USER_ERROR = 256, E_USER_WARNING = 512, E_USER_NOTICE = 1024,
    }

    public sealed class Context
    {
        sealed class ScriptInfo
        {
            public Type Type;
            public MethodInfo Main;
        }

        static Dictionary<string, ScriptInfo> s_scripts;

        readonly HashSet<Type> _included = new HashSet<Type>();
        readonly Dictionary<string, PhpTypeInfo> _types = new Dictionary<string, PhpTypeInfo>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<Type, IStaticInit> _statics = new Dictionary<Type, IStaticInit>();

        internal readonly Dictionary<string, PhpValue> Constants = new Dictionary<string, PhpValue>();
        internal readonly List<Action<string>> Autoloaders = new List<Action<string>>();

        public Context()
        {
            RootPath = Directory.GetCurrentDirectory();
            Utilities.ContextExtensions.CurrentContext = this;
        }

        /// <summary>A context whose root path is the current folder.</summary>
        public static Context CreateEmpty() => new Context();

        /// <summary>The application's root folder, which the scripts' paths are relative to.</summary>
        public string RootPath { get; set; }

        public TextWriter Output { get; set; } = Console.Out;

        #region Scripts

        public void OnInclude<TScript>() => _included.Add(typeof(TScript));

        /// <summary>True when the script is not included yet.</summary>
        public bool CheckIncludeOnce<TScript>() => !_included.Contains(typeof(TScript));

        /// <summary>Includes the compiled script at <paramref name="path"/>, relative to <paramref name="cd"/>.</summary>
        public PhpValue Include(string cd, string path, PhpArray locals, object @this = null, RuntimeTypeHandle self = default, bool once = false, bool throwOnError = false)
        {
            var script = ResolveScript(cd, path);
            if (script == null)
            {
                if (throwOnError) throw new ScriptDiedException($"require(): Failed opening required '{path}'");
                Console.Error.WriteLine($"Warning: include(): Failed opening '{path}' for inclusion");
                return PhpValue.False;
            }
            if (once && _included.Contains(script.Type)) return PhpValue.True;
            return PhpValue.FromClr(script.Main.Invoke(null, BindingFlags.DoNotWrapExceptions, null, new object[] { this, locals, @this, self }, null));
        }

        /// <summary>True when a compiled script stands at the path.</summary>
        internal bool ScriptExists(string path) => ResolveScript("", path) != null;

        ScriptInfo ResolveScript(string cd, string path)
        {
            path = path.Replace('\\', '/');
            var root = RootPath.Replace('\\', '/').TrimEnd('/') + "/";
            if (path.StartsWith(root, StringComparison.Ordinal)) path = path.Substring(root.Length);
            else if (path.StartsWith("/", StringComparison.Ordinal)) return null;
            else if (!string.IsNullOrEmpty(cd)) path = cd.Replace('\\', '/').TrimEnd('/') + "/" + path;

            var parts = new List<string>();
            foreach (var part in path.Split('/'))
            {
                if (part == "..") { if (parts.Count == 0) return null; parts.RemoveAt(parts.Count - 1); }
                else if (part != "." && part != "") parts.Add(part);
            }
            var scripts = s_scripts ??= FindScripts();
            if (!scripts.TryGetValue(string.Join("/", parts), out var script))
            {
                s_scripts = scripts = FindScripts(); // assemblies loaded since
                scripts.TryGetValue(string.Join("/", parts), out script);
            }
            return script;
        }

        static Dictionary<string, ScriptInfo> FindScripts()
        {
            var scripts = new Dictionary<string, ScriptInfo>();
            foreach (var assembly in ScriptAssemblies())
            {
                Type[] types;
                try { types = assembly.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                foreach (var type in types)
                {
                    var attr = type.GetCustomAttribute<ScriptAttribute>();
                    if (attr == null) continue;
                    var mains = type.GetMethods(BindingFlags.Public | BindingFlags.Static).Where(m => m.GetParameters().Select(p => p.ParameterType)
                        .SequenceEqual(new[] { typeof(Context), typeof(PhpArray), typeof(object), typeof(RuntimeTypeHandle) })).ToList();
                    // the main method is the one the others call: it returns what the file returns, not a PhpValue made of it
                    var main = mains.FirstOrDefault(m => m.ReturnType != typeof(PhpValue)) ?? mains.FirstOrDefault();
                    if (main != null) scripts[attr.Path.Replace('\\', '/')] = new ScriptInfo { Type = type, Main = main };
                }
            }
            return scripts;
        }

        /// <summary>The loaded assemblies and those they reference, but .NET's own.</summary>
        static IEnumerable<Assembly> ScriptAssemblies()
        {
            var pending = new Stack<Assembly>(AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic));
            var seen = new HashSet<string>();
            while (pending.Count != 0)
            {
                var assembly = pending.Pop();
                if (!seen.Add(assembly.FullName)) continue;
                yield return assembly;
                foreach (var name in assembly.GetReferencedAssemblies())
                {
                    if (seen.Contains(name.FullName) || name.Name.StartsWith("System") || name.Name.StartsWith("Microsoft") || name.Name == "netstandard") continue;
                    try { pending.Push(Assembly.Load(name)); } catch (FileNotFoundException) { }
                }
            }
        }

        #endregion

        #region Types

        public void DeclareType<T>() => DeclareType(PhpTypeInfoExtension.GetPhpTypeInfo<T>(), null);

        /// <summary>
        /// Declaring a name that is already declared silently replaces the earlier type here,
        /// whereas PHP stops with a fatal error when a class is declared twice.
        /// </summary>
        public void DeclareType(PhpTypeInfo tinfo, string name) => _types[name ?? tinfo.Name] = tinfo;

        /// <summary>Makes sure the type is declared: the autoloaders are asked for it first.</summary>
        public void ExpectTypeDeclared<T>() => ExpectTypeDeclared(PhpTypeInfoExtension.GetPhpTypeInfo<T>());

        public void ExpectTypeDeclared(PhpTypeInfo tinfo)
        {
            if (_types.ContainsKey(tinfo.Name)) return;
            Autoload(tinfo.Name);
            if (!_types.ContainsKey(tinfo.Name)) DeclareType(tinfo, null);
        }

        void Autoload(string name)
        {
            foreach (var autoloader in Autoloaders.ToArray())
            {
                if (_types.ContainsKey(name)) return;
                autoloader(name);
            }
        }

        public PhpTypeInfo GetDeclaredType(string name, bool autoload = false)
        {
            name = name.TrimStart('\\');
            if (!_types.TryGetValue(name, out var tinfo) && autoload)
            {
                Autoload(name);
                _types.TryGetValue(name, out tinfo);
            }
            return tinfo;
        }

        /// <summary>
        /// A class that is not found throws ScriptDiedException here, while PHP 8 throws an Error
        /// with this same message, which script code can catch.
        /// </summary>
        public PhpTypeInfo GetDeclaredTypeOrThrow(string name, bool autoload = false)
            => GetDeclaredType(name, autoload) ?? throw new ScriptDiedException($"Class \"{name}\" not found");

        /// <summary>Creates an instance of the type, its constructor taking the context first.</summary>
        public object Create(RuntimeTypeHandle caller, PhpTypeInfo tinfo, params PhpValue[] args)
            => Dynamic.CallBinder.Construct(this, tinfo.Type, args);

        #endregion

        /// <summary>The class's statics in this context, initialized on first use.</summary>
        public T GetStatics<T>() where T : IStaticInit, new()
        {
            if (!_statics.TryGetValue(typeof(T), out var statics))
            {
                _statics[typeof(T)] = statics = new T();
                statics.Init(this);
            }
            return (T)statics;
        }
    }
}

namespace Pchp.Core.Utilities
{
    public static class ContextExtensions
    {
        [ThreadStatic] static Context s_current;

        /// <summary>The context last made on this thread.</summary>
        public static Context CurrentContext { get => s_current; internal set => s_current = value; }
    }

    public static class Helpers
    {
        public static readonly RuntimeTypeHandle EmptyRuntimeTypeHandle = default;
    }
}
