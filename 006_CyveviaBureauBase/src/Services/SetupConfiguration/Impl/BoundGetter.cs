using System;
using Cyvevia.Base.Services.Impl;

namespace Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl
{
    /// <summary>
    /// A read-only bindable value that calls its function on every read of Value.
    /// </summary>
    public class BoundGetter<T> : NotificationObject, IBoundGetter<T>
    {
        private readonly Func<T> func;

        public BoundGetter(Func<T> func)
        {
            this.func = func;
        }

        public T Value
        {
            get { return func(); }
        }

        public void RaisePropertyChangedForValue()
        {
            RaisePropertyChanged("Value");
        }
    }
}
