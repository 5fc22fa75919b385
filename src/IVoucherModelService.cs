/*
 * Declares an RPC service contract for voucher model upkeep: deleting a model type by its string
 * ID, and refreshing account book names.
 */
using Kingdee.BOS;
using Kingdee.BOS.Rpc;
using System.ServiceModel;

namespace Kingdee.K3.FIN.GL.Contracts
{
    [RpcServiceError]
    [ServiceContract]
    public interface IVoucherModelService
    {
        void DeleteVoucherModelType(Context ctx,string typeId);

        void UpdateVoucherModelAccountBookName(Context ctx);
    }
}
