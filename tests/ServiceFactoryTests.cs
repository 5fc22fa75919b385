/*
 * Exercises ServiceFactory through the proxies it hands out. Each proxy call throws a KDException
 * whose message names the operation, the implementation and the server URL, so the first test
 * reads the resolved implementation and URL from that message. The other tests expect an
 * unregistered contract to throw, CloseService to dispose proxies, and the contracts to map onto
 * WCF operations.
 */
using System;
using System.ServiceModel.Description;
using Kingdee.BOS;
using Kingdee.K3.FIN.GL.Contracts;
using Xunit;

public class ServiceFactoryTests
{
    private static readonly Context Session = new Context { ServerUrl = "http://localhost:8080/" };

    [Fact]
    public void ResolvesContractsKeyedByTypeAndByNameToTheirImplementationAtTheSessionUrl()
    {
        KDException byType = Assert.Throws<KDException>(
            () => ServiceFactory.GetOptionService(Session).GetOption(Session, "key"));
        Assert.Contains("GetOption", byType.Message);
        Assert.Contains("Kingdee.K3.FIN.GL.App.Core.OptionService,Kingdee.K3.FIN.GL.App.Core", byType.Message);
        Assert.Contains(Session.ServerUrl, byType.Message);

        KDException byName = Assert.Throws<KDException>(
            () => ServiceFactory.GetVoucherCashFlowService(Session).LoadCashFlow(Session, 1));
        Assert.Contains("Kingdee.K3.FIN.GL.App.Core.VoucherCashFlowService,Kingdee.K3.FIN.GL.App.Core", byName.Message);
        Assert.Contains(Session.ServerUrl, byName.Message);

        // A second URL checks that the proxy is bound to the context passed in, not to one
        // resolved earlier.
        Context other = new Context { ServerUrl = "http://localhost:9090/" };
        KDException otherSession = Assert.Throws<KDException>(
            () => ServiceFactory.GetOptionService(other).GetOption(other, "key"));
        Assert.Contains(other.ServerUrl, otherSession.Message);
    }

    [Fact]
    public void UnregisteredContractRaisesKDException()
    {
        Assert.Throws<KDException>(() => ServiceFactory.GetService<IDisposable>(Session));
    }

    [Fact]
    public void CloseServiceDisposesServicesAndPassesAnythingElse()
    {
        IOptionService service = ServiceFactory.GetOptionService(Session);
        ServiceFactory.CloseService(service);
        // Disposal marks the proxy closed, so any later call throws ObjectDisposedException before
        // the KDException path is reached.
        Assert.Throws<ObjectDisposedException>(() => service.GetOption(Session, "key"));

        // Neither null nor a non-disposable object may throw, since either exception would fail
        // the test.
        ServiceFactory.CloseService(null);
        ServiceFactory.CloseService(new object());
    }

    [Fact]
    public void ContractsDescribeEachMethodAsAWcfOperation()
    {
        foreach (Type contract in new[] { typeof(IAllocateExchangeService), typeof(IImportCashFlow), typeof(IGLFlexService) })
        {
            ContractDescription description = ContractDescription.GetContract(contract);
            // GetContract throws for a type without ServiceContract, and the counts match only if
            // every method is an operation.
            Assert.Equal(contract.GetMethods().Length, description.Operations.Count);
        }
    }
}
