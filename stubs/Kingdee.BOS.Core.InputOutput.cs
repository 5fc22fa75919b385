// Stand-in for the platform's import and export, which cannot be had here: only what the contracts use.

namespace Kingdee.BOS.Core.InputOutput
{
    public class InputOutputParameter
    {
    }
}
