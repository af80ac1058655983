using System.Collections.ObjectModel;

namespace Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl
{
    /// <summary>
    /// Holds one observable collection for binding; the collection object stays the same.
    /// </summary>
    public class BoundCollection<T> : IBoundCollection<T>
    {
        private readonly ObservableCollection<T> storedValue;

        public BoundCollection(ObservableCollection<T> items)
        {
            storedValue = items;
        }

        public BoundCollection(params T[] items)
        {
            storedValue = new ObservableCollection<T>(items);
        }

        public ObservableCollection<T> Value
        {
            get { return storedValue; }
        }
    }
}
