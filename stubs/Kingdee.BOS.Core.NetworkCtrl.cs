// Stand-in for the platform's network control, which cannot be had here: only what the contracts use.

namespace Kingdee.BOS.Core.NetworkCtrl
{
    public class NetworkCtrlResult
    {
    }
}
