// Stand-in for the basic data module's voucher entities, which cannot be had here: only what the contracts use.

namespace Kingdee.K3.BD.Common.BusinessEntity.Voucher
{
    public class VoucherEntry
    {
    }
}
