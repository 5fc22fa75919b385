// Stand-in for the platform's ServicesContainer, which cannot be had here.

using System;

namespace Kingdee.BOS
{
    public class ServicesContainer
    {
        public void Add(Type contract, string implementation)
        {
            throw new NotImplementedException();
        }

        public void Add(string contract, string implementation)
        {
            throw new NotImplementedException();
        }

        public T GetService<T>(string contract, string url)
        {
            throw new NotImplementedException();
        }
    }
}
