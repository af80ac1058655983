using System.Collections.ObjectModel;

namespace Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl
{
    /// <summary>
    /// Holds a read-only collection of the given items for binding.
    /// </summary>
    public class BoundReadOnlyCollection<T> : IBoundReadOnlyCollection<T>
    {
        private readonly ReadOnlyCollection<T> storedValue;

        public BoundReadOnlyCollection(params T[] items)
        {
            storedValue = new ReadOnlyCollection<T>(items);
        }

        public ReadOnlyCollection<T> Value
        {
            get { return storedValue; }
        }
    }
}
