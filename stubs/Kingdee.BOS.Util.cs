// Stand-in for the platform's utilities, which cannot be had here: only what the contracts use.

using System;

namespace Kingdee.BOS.Util
{
    public class HotUpdateAttribute : Attribute
    {
    }
}
