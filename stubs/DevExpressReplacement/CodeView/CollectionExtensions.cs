// Replacement for the collection helper of DevExpress.Xpf.CodeView that the signing dialog calls: adds a sequence to a collection.
using System.Collections.Generic;

namespace DevExpress.Xpf.CodeView
{
    public static class CollectionExtensions
    {
        /// <summary>Adds the items in their order, one Add each (an observable collection raises a change per item).</summary>
        public static void AddRange<T>(this ICollection<T> collection, IEnumerable<T> items)
        {
            foreach (var item in items)
            {
                collection.Add(item);
            }
        }
    }
}
