// Stand-in for the platform's validation, which cannot be had here: only what the contracts use.

namespace Kingdee.BOS.Core.Validation
{
    public class ValidationErrorInfo
    {
    }
}
