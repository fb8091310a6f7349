/*
 * Checks whether the running PHP version meets the dependencies' minimum, and if it does not,
 * reports the problem and raises a user error. Issues are collected in the script's local array
 * under "issues". When that array is not empty, the code sets a 500 status if headers are still
 * open. If display_errors is off, it writes a readable message to standard error on the command
 * line, or echoes it in other setups. Finally trigger_error raises E_USER_ERROR with every issue
 * on one line.
 */
using Pchp.Core;

namespace ComposerScripts
{
    [Pchp.Core.ScriptAttribute("vendor/composer/platform_check.php", 638039977625548339L)]
    public abstract class platform_check_php
    {
        public static long Main(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle @static)
        {
            ctx.OnInclude<platform_check_php>();

            // Starts from an empty list, so the truthiness test below reflects only issues found
            // in this run.
            locals.SetItemValue(new IntStringKey("issues"), PhpValue.Create(PhpArray.NewEmpty()));

            // PHP_VERSION_ID packs major*10000 + minor*100 + release. For 8.0.30 it is 80030,
            // which is below 80100, so the issue is added. For 8.1.0 it is exactly 80100, which
            // passes.
            if (Pchp.Library.Environment.PHP_VERSION_ID < 80100)
            {
                locals.EnsureItemArray(new IntStringKey("issues")).AddValue(PhpValue.Create("Your Composer dependencies require a PHP version \">= 8.1.0\". You are running " + Pchp.Library.Environment.PHP_VERSION + "."));
            }

            // An empty array converts to false, so with no issues nothing below runs and the
            // script just returns 1.
            if (((PhpHashtable)locals)[new IntStringKey("issues")].ToBoolean())
            {
                // Headers cannot be changed once output has begun, so the 500 status is only
                // attempted before that point.
                if (!Pchp.Library.Web.headers_sent(ctx))
                {
                    Pchp.Library.Web.header(ctx, "HTTP/1.1 500 Internal Server Error", true, 0);
                }

                // When display_errors is on, only the trigger_error call below reports the issues,
                // and no extra message is written.
                if (!Pchp.Core.Convert.ToBoolean(Pchp.Library.Options.ini_get(ctx, "display_errors")))
                {
                    // Console SAPIs get the full message, with the running-version text, on
                    // standard error rather than standard output.
                    if (Pchp.Library.Environment.PHP_SAPI.Invoke(ctx) == "cli" || Pchp.Library.Environment.PHP_SAPI.Invoke(ctx) == "phpdbg")
                    {
                        // Capacity 6 matches the six pieces appended: the heading, two line
                        // breaks, the joined issues, and two more line breaks.
                        var message = new PhpString.Blob(6);
                        message.Add("Composer detected issues in your platform:");
                        message.Add(Pchp.Library.Environment.PHP_EOL);
                        message.Add(Pchp.Library.Environment.PHP_EOL);
                        message.Add(Pchp.Library.Strings.implode(ctx, (PhpValue)Pchp.Library.Environment.PHP_EOL, ((PhpHashtable)locals)[new IntStringKey("issues")]));
                        message.Add(Pchp.Library.Environment.PHP_EOL);
                        message.Add(Pchp.Library.Environment.PHP_EOL);
                        Pchp.Library.PhpPath.fwrite(ctx, Pchp.Library.Streams.PhpStdStreams.STDERR, new PhpString(message), -1);
                    }
                    else
                    {
                        // Nothing is echoed once headers are out, so no message is added to a
                        // response already under way.
                        if (!Pchp.Library.Web.headers_sent(ctx))
                        {
                            var message = new PhpString.Blob(6);
                            message.Add("Composer detected issues in your platform:");
                            message.Add(Pchp.Library.Environment.PHP_EOL);
                            message.Add(Pchp.Library.Environment.PHP_EOL);
                            // Each issue's "You are running X." text is removed here, so web
                            // output names the required version but not the running one. For
                            // example, the 8.0.30 message then ends after ">= 8.1.0".
                            message.Add(Pchp.Library.Strings.str_replace(ctx, (PhpValue)("You are running " + Pchp.Library.Environment.PHP_VERSION + "."), (PhpValue)"", (PhpValue)Pchp.Library.Strings.implode(ctx, (PhpValue)Pchp.Library.Environment.PHP_EOL, ((PhpHashtable)locals)[new IntStringKey("issues")])), ctx);
                            message.Add(Pchp.Library.Environment.PHP_EOL);
                            message.Add(Pchp.Library.Environment.PHP_EOL);
                            Operators.Echo(new PhpString(message), ctx);
                        }
                    }
                }

                // Runs whether or not a message was printed. Issues are joined with single spaces
                // so the error text stays on one line. Under default error handling, E_USER_ERROR
                // is fatal and stops execution here.
                Pchp.Library.Errors.trigger_error(ctx, "Composer detected issues in your platform: " + Pchp.Core.Convert.ToString(Pchp.Library.Strings.implode(ctx, (PhpValue)" ", ((PhpHashtable)locals)[new IntStringKey("issues")]), ctx), PhpError.E_USER_ERROR);
            }
            return 1L;
        }

        public static PhpValue MainAsValue(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle @static) => Main(ctx, locals, @this, @static);
    }
}
