/*
 * Declares three empty public classes, none holding state or behaviour.
 */
namespace Kingdee.K3.FIN.GL.Common.Core.CustomCheckAccount
{
    public class CustomCheckAccountFilter
    {
    }

    public class CustomCheckAccountResult
    {
    }

    public class CustomCheckScheme
    {
    }
}
