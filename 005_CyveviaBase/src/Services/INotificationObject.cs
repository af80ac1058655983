using System;
using System.ComponentModel;
using System.Linq.Expressions;

namespace Cyvevia.Base.Services
{
    /// <summary>
    /// An object that tells bindings when its properties change.
    /// </summary>
    public interface INotificationObject : INotifyPropertyChanged
    {
        /// <summary>
        /// Tells the bindings that every property may have changed.
        /// </summary>
        void RefreshAllBindings();

        void RaisePropertyChanged(string propertyName);

        void RaisePropertyChanged<T>(Expression<Func<T>> propertyExpression);
    }
}
