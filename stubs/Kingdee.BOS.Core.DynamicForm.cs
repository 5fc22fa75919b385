// Stand-in for the platform's operation results, which cannot be had here: only what the contracts use.

namespace Kingdee.BOS.Core.DynamicForm
{
    public interface IOperationResult
    {
    }

    public class OperateResultCollection
    {
    }
}
