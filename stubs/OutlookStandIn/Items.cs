// Plain stand-in for Outlook (a host program): the items of a folder, which tell when one is added.
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Outlook
{
    public class Items : IEnumerable
    {
        private readonly List<object> items = new List<object>();

        public event ItemsEvents_ItemAddEventHandler ItemAdd;

        public int Count
        {
            get { lock (items) return items.Count; }
        }

        internal void Add(object item)
        {
            lock (items)
                items.Add(item);
            var handler = ItemAdd;
            if (handler != null)
                handler(item);
        }

        public IEnumerator GetEnumerator()
        {
            lock (items)
                return items.ToArray().GetEnumerator();
        }
    }
}
