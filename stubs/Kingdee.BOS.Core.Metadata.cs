// Stand-in for the platform's metadata, which cannot be had here: only what the contracts use.

namespace Kingdee.BOS.Core.Metadata
{
    public class TreeNode
    {
    }
}
