// Stand-in for the shared finance contracts, which cannot be had here: only what the contracts use.

namespace Kingdee.K3.FIN.Contracts
{
    public interface IEndOrAntiInitService
    {
    }
}
