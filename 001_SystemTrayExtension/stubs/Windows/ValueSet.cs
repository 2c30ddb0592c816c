// Stands in for Windows.Foundation.Collections.ValueSet and Windows.Foundation.TypedEventHandler (Windows SDK).
using System.Collections.Generic;

namespace Windows.Foundation
{
    public delegate void TypedEventHandler<TSender, TResult>(TSender sender, TResult args);
}

namespace Windows.Foundation.Collections
{
    /// <summary>
    /// Values are objects, but over a link they are sent with Convert.ToString and read back as
    /// strings.
    /// </summary>
    public sealed class ValueSet : Dictionary<string, object>
    {
        public void Add(KeyValuePair<string, object> item)
        {
            Add(item.Key, item.Value);
        }
    }
}
