// Stand-in for the finance core module, which cannot be had here: only what the contracts use.

namespace Kingdee.K3.FIN.Core
{
    public enum SummaryPrintParams
    {
    }

    public class TemplateBillKey
    {
    }
}
