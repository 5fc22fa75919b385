/*
 * Declares twenty-one empty public classes in one namespace. None has fields, properties or
 * methods, so each is only a distinct type with the implicit public parameterless constructor and
 * holds no state.
 */
namespace Kingdee.K3.FIN.GL.Common.BusinessEntity
{
    public class AccountAndOrgObject
    {
    }

    public class AccountBalanceObject
    {
    }

    public class AccountDistributeObject
    {
    }

    public class AcctBookInfo
    {
    }

    public class AcctBookInterationInfo
    {
    }

    public class AcctFlexFieldName
    {
    }

    public class BaosPrintObject
    {
    }

    public class BaseDataTempTable
    {
    }

    public class DistributeObject
    {
    }

    public class FlexDetailAccountObject
    {
    }

    public class FlexDetailFilterObject
    {
    }

    public class FlexItemTableObject
    {
    }

    public class FlexItemsBalanceObject
    {
    }

    public class GBEDIParamInfo
    {
    }

    public class GLReportQueryOrgParam
    {
    }

    public class InitBalContractObject
    {
    }

    public class InitBalExportParameter
    {
    }

    public class IsAddChildAndIsRedistObject
    {
    }

    public class MultiColumnAccountObject
    {
    }

    public class VoucherBalanceObject
    {
    }

    /// <summary>
    /// As with the others, Equals and GetHashCode are not overridden, so two instances are equal
    /// only when they are the same object.
    /// </summary>
    public class VoucherBalanceResultObject
    {
    }
}
