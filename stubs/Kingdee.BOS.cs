// Stand-in for the platform's session context and exception, which cannot be had here: only what
// the contracts use.

using System;

namespace Kingdee.BOS
{
    public class Context
    {
        public string ServerUrl { get; set; }
    }

    public class KDException : Exception
    {
        public KDException(string code, string message)
            : base(message)
        {
        }
    }
}
