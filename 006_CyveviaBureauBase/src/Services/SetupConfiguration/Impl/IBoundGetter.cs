/*
 * Read-only bound Value with change notification that callers can raise on demand through
 * RaisePropertyChangedForValue.
 */
using Cyvevia.Base.Services;

namespace Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl
{
    public interface IBoundGetter<T>: INotificationObject
    {

      T Value { get; }

      void RaisePropertyChangedForValue();
    }

}
