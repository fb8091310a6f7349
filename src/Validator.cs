/*
 * Accepts a user id only if it is a string of 1 to 255 bytes. Integers and other non-strings fail
 * even when they are short.
 */
using Pchp.Core;
using Pchp.Core.Utilities;
using Pchp.Library;

[PhpType("Validator", "src/Validator.php")]
public partial class Validator
{
    protected readonly Context ctx;
    internal PhpArray _runtimeFields;

    [PhpHidden()]
    public Validator() : this(ContextExtensions.CurrentContext)
    {
    }

    public virtual PhpValue isValidUserID(PhpValue user_id)
    {
        Operators.PassValue(ref user_id);
        return (PhpValue)(Variables.is_string(user_id) &&
            StringsCore.strlen(Convert.ToPhpString(user_id, ctx)) <= 255L && StringsCore.strlen(Convert.ToPhpString(user_id, ctx)) > 0L);
    }
}
