// Stand-in for the platform's RPC types, which cannot be had here: only what the contracts use.

using System;

namespace Kingdee.BOS.Rpc
{
    public class ServiceFault
    {
    }

    public class RpcServiceErrorAttribute : Attribute
    {
    }
}
