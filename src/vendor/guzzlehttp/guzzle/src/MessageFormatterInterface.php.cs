/*
 * Runs the global code of the message-formatter interface script: it marks the script as included
 * in the context, declares the interface type there, and returns 1.
 */
using System;
using Pchp.Core;
using Pchp.Core.Reflection;



namespace Scripts.Guzzle
{
    [ScriptAttribute("vendor/guzzlehttp/guzzle/src/MessageFormatterInterface.php",637972979670000000L)]
    public abstract class MessageFormatterInterface_php
    {
        /// <summary>
        /// Entry point of PHP script <tt>vendor/guzzlehttp/guzzle/src/MessageFormatterInterface.php</tt>.
        /// </summary>
        /// <returns>Global code return value.</returns>
        public static long Main(Context ctx,PhpArray locals,object @this,RuntimeTypeHandle caller){ctx.OnInclude<MessageFormatterInterface_php>();
            ctx.DeclareType<GuzzleHttp.MessageFormatterInterface>();
            return 1;
         }

        /// <summary>
        /// Same as Main, but the long result of 1 comes back as a PhpValue for callers that expect
        /// one.
        /// </summary>
        public static PhpValue MainValue(Context ctx,PhpArray locals,object @this,RuntimeTypeHandle caller) => Main(ctx,locals,@this,caller);
    }
}
