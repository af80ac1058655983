using System.Collections.ObjectModel;

namespace Cyvevia.Bureau.Base.Services.SetupConfiguration
{
    /// <summary>
    /// Defines an interface for a Bound Read only collection.
    /// </summary>
    /// <typeparam name="T">Typed read only collection implemeting this interface.</typeparam>
    public interface IBoundReadOnlyCollection<T>
    {
        /// <summary>
        /// Callers cannot modify this collection through Value.
        /// </summary>
        ReadOnlyCollection<T> Value { get; }
    }
}
