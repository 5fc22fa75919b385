/*
 * Declares nineteen empty public classes and one enum with no members nested in TAccount. None
 * carries fields or methods, so each is only a distinct type with the implicit parameterless
 * constructor.
 */
namespace Kingdee.K3.FIN.GL.Common.Core
{
    public class AcctCalenderPeriodRange
    {
    }

    public class BaseDataTypeGroupInfo
    {
    }

    public class BussinessNo
    {
    }

    public class CFAccountObj
    {
    }

    public class CashFlowCommonParameter
    {
    }

    public class CheckAccountCheckParam
    {
    }

    public class CheckSchemeFilterInfo
    {
    }

    public class CheckingAccountDataTable
    {
    }

    public class CloseBookCheckParams
    {
    }

    public class DetailGroup
    {
    }

    public class IndirectItemFilter
    {
    }

    public class MulBookFlexItemsBalanceFilterInfo
    {
    }

    public class MultiAccoutFilterInfo
    {
    }

    public class RowData
    {
    }

    public class SchemeEntryInfo
    {
    }

    public class SelectFlexItemResult
    {
    }

    public class SqlParam
    {
    }

    public class TAccount
    {
        /// <summary>
        /// With no members, ClearOption still has its int default of 0, and code outside the class
        /// names it TAccount.ClearOption.
        /// </summary>
        public enum ClearOption
        {
        }
    }

    public class TAccountFilterParameter
    {
    }
}
