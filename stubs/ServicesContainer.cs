// Stand-in for the platform's ServicesContainer, which cannot be had here. It keeps each contract's
// implementation name and hands out client proxies bound to a server URL. The implementations run
// on the application server at that URL, a host that is not rebuilt here: in its place each call
// on a proxy is refused with a KDException naming the URL, the implementation and the operation.

using System;
using System.Collections.Generic;
using System.Reflection;

namespace Kingdee.BOS
{
    public class ServicesContainer
    {
        private readonly Dictionary<string, string> implementations = new Dictionary<string, string>();

        /// <summary>
        /// Keeps the implementation under the contract's assembly-qualified name, the same key that
        /// Add(string, string) takes.
        /// </summary>
        public void Add(Type contract, string implementation)
        {
            Add(contract.AssemblyQualifiedName, implementation);
        }

        public void Add(string contract, string implementation)
        {
            implementations[contract] = implementation;
        }

        /// <summary>
        /// Returns default for a contract never added, else a proxy for T bound to url.
        /// </summary>
        public T GetService<T>(string contract, string url)
        {
            string implementation;
            if (!implementations.TryGetValue(contract, out implementation))
            {
                return default(T);
            }
            T service = DispatchProxy.Create<T, ServiceProxy>();
            ServiceProxy proxy = (ServiceProxy)(object)service;
            proxy.Url = url;
            proxy.Implementation = implementation;
            return service;
        }
    }

    public class ServiceProxy : DispatchProxy, IDisposable
    {
        private bool closed;

        public string Url { get; set; }

        public string Implementation { get; set; }

        public void Dispose()
        {
            closed = true;
        }

        protected override object Invoke(MethodInfo targetMethod, object[] args)
        {
            if (closed)
            {
                throw new ObjectDisposedException(Implementation);
            }
            throw new KDException("ServiceUnavailable", string.Format(
                "The application server is not available here, so {0} was not called on {1} at {2}.",
                targetMethod.Name, Implementation, Url));
        }
    }
}
