// Stand-in for the finance core module's parameters, which cannot be had here: only what the contracts use.

namespace Kingdee.K3.FIN.Core.Parameters
{
    public class VoucherPostParameters
    {
    }
}
