/*
 * Wraps an observable collection exposed through a getter-only Value.
 */
using System.Collections.ObjectModel;

namespace Cyvevia.Bureau.Base.Services.SetupConfiguration
{
    public interface IBoundCollection<T>
    {
        System.Collections.ObjectModel.ObservableCollection<T> Value { get; }
    }
}
