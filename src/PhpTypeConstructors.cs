using Pchp.Core;

// Constructors of the compiled PHP classes: the context first, kept in the field that the class reads.

public partial class HealthDataManager
{
	/// <summary>Initializes the fields only; <c>__construct</c> is called by the caller.</summary>
	[PhpHidden]
	protected HealthDataManager(Context/*!*/ctx, DummyFieldsOnlyCtor _)
	{
		_ctx = ctx;
	}
}

public partial class HealthDataQrCode
{
    public HealthDataQrCode(Context ctx)
    {
        this.ctx = ctx;
    }
}

public partial class HealthDataToken
{
    public HealthDataToken(Context ctx)
    {
        this.ctx = ctx;
    }
}

public partial class Validator
{
    public Validator(Context ctx)
    {
        this.ctx = ctx;
    }
}

namespace Composer.Autoload
{
    public partial class ComposerStaticInit0f004dd85c03cdf085379b6e359f9671
    {
        public ComposerStaticInit0f004dd85c03cdf085379b6e359f9671(Pchp.Core.Context ctx)
        {
            _ctx = ctx;
        }
    }
}
