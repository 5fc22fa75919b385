/*
 * A plain interface with no WCF attributes that saves rows and maps an account table id to a long
 * id.
 */
using Kingdee.BOS;
using Kingdee.BOS.Orm.DataEntity;

namespace Kingdee.K3.FIN.GL.Contracts
{
    public interface ICashFlowItemPreSetService
    {
        void Save(Context ctx, DynamicObjectCollection rows);

        long GetCashFlowTableIdByAccountTable(Context ctx, long tableId);

    }
}
