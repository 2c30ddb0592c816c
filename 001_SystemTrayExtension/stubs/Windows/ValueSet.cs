// Stands in for Windows.Foundation.Collections.ValueSet and Windows.Foundation.TypedEventHandler (Windows SDK).
// On the wire a ValueSet is one line: escaped key=value pairs joined by '&' (values are strings here).
using System;
using System.Collections.Generic;
using System.Linq;

namespace Windows.Foundation
{
    public delegate void TypedEventHandler<TSender, TResult>(TSender sender, TResult args);
}

namespace Windows.Foundation.Collections
{
    public sealed class ValueSet : Dictionary<string, object>
    {
        public void Add(KeyValuePair<string, object> item)
        {
            Add(item.Key, item.Value);
        }

        internal string ToLine()
        {
            return string.Join("&", this.Select(kv => Uri.EscapeDataString(kv.Key) + "=" + Uri.EscapeDataString(Convert.ToString(kv.Value))));
        }

        internal static ValueSet FromLine(string line)
        {
            var set = new ValueSet();
            foreach (var pair in line.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var parts = pair.Split('=');
                set[Uri.UnescapeDataString(parts[0])] = Uri.UnescapeDataString(parts.Length > 1 ? parts[1] : "");
            }
            return set;
        }
    }
}
