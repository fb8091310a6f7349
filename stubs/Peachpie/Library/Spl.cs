// Stand-in for PeachPie's class library (Pchp.Library.Spl): PHP's exceptions as .NET exceptions, and the autoloader queue.
using System;
using Pchp.Core;

namespace Pchp.Library.Spl
{
    /// <summary>PHP's <c>Throwable</c>.</summary>
    public interface Throwable
    {
        string getMessage();
        long getCode();
        Throwable getPrevious();
    }

    /// <summary>PHP's <c>Exception</c>.</summary>
    [PhpType("Exception", null)]
    public class Exception : System.Exception, Throwable
    {
        readonly long _code;

        public Exception(string message = "", long code = 0, Throwable previous = null) : base(message, previous as System.Exception) { _code = code; }

        public virtual string getMessage() => Message;
        public virtual long getCode() => _code;
        public virtual Throwable getPrevious() => InnerException as Throwable;
    }

    [PhpType("RuntimeException", null)]
    public class RuntimeException : Exception
    {
        public RuntimeException(string message = "", long code = 0, Throwable previous = null) : base(message, code, previous) { }
    }

    /// <summary>PHP's <c>Error</c>: a failure of the script itself.</summary>
    [PhpType("Error", null)]
    public class Error : System.Exception, Throwable
    {
        /// <summary>
        /// Takes no code or previous throwable, and getCode gives 0, where PHP's Error constructor
        /// accepts both, as Exception's does.
        /// </summary>
        public Error(string message = "") : base(message) { }

        public virtual string getMessage() => Message;
        public virtual long getCode() => 0;
        public virtual Throwable getPrevious() => InnerException as Throwable;
    }

    [PhpType("TypeError", null)]
    public class TypeError : Error
    {
        public TypeError(string message = "") : base(message) { }
    }

    [PhpType("ValueError", null)]
    public class ValueError : Error
    {
        public ValueError(string message = "") : base(message) { }
    }

    public static class SplAutoload
    {
        /// <summary>Adds an autoloader, which the context asks for classes that are not declared.</summary>
        public static bool spl_autoload_register(Context ctx, Action<string> callback, bool @throw = true, bool prepend = false)
        {
            if (prepend) ctx.Autoloaders.Insert(0, callback); else ctx.Autoloaders.Add(callback);
            return true;
        }
    }
}
