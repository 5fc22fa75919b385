// Stand-in for the platform's report parameters, which cannot be had here: only what the contracts use.

namespace Kingdee.BOS.Core.Report
{
    public interface IRptParams
    {
    }
}
