/*
 * Observable, validatable value holder: Value with HasValue, optional Before and After hooks, and
 * a ValidationFunc returning a message string.
 */
using System;
using System.ComponentModel;
using Cyvevia.Base.Services;

namespace Cyvevia.Bureau.Base.Services.SetupConfiguration
{
    public interface IBoundProperty<T> : INotificationObject, IDataErrorInfo, INotifyPropertyChanged
    {
        T Value { get; set; }

        bool HasValue { get; }

        Func<T, bool> Before { get; set; }

        Action<T> After { get; set; }

        Func<T, string> ValidationFunc { get; set; }
    }
}
