// Stand-in for the platform's data entities, which cannot be had here: only what the contracts use.

namespace Kingdee.BOS.Orm.DataEntity
{
    public class DynamicObject
    {
    }

    public class DynamicObjectCollection
    {
    }
}
