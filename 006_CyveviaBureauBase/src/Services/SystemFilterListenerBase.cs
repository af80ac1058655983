/*
 * Lets a derived class refresh a view's model whenever any property of the system filter changes.
 * SubscribeToSystemFilterChangedEvent stores one handler that ignores the event details and passes
 * the subscriber's sender to OnSystemFilterChanged. Refresh is called only when that sender is a
 * FrameworkElement whose DataContext is IRefreshable.
 */
using Cyvevia.Base.Modules.AppFramework.Model.Services.AppWin.ViewModels;
using System;
using System.ComponentModel;
using System.Windows;

namespace Cyvevia.Bureau.Base.Services
{
    public abstract class SystemFilterListenerBase
    {
        private readonly Func<INotifyPropertyChanged> getSystemFilter;
        private PropertyChangedEventHandler onSystemFilterChanged;

        protected SystemFilterListenerBase(Func<INotifyPropertyChanged> getSystemFilter)
        {
            this.getSystemFilter = getSystemFilter;
        }

        /// <summary>
        /// The getter runs the delegate on every access. Unsubscribing therefore detaches the
        /// handler only if the delegate returns the same filter instance that was subscribed to.
        /// </summary>
        private INotifyPropertyChanged SystemFilter => getSystemFilter();

        protected void SubscribeToSystemFilterChangedEvent(object sender)
        {
            // Only one handler is kept, so each subscribe should be matched by an unsubscribe
            // before the next subscribe.
            onSystemFilterChanged = delegate (object s, PropertyChangedEventArgs e)
            {
                OnSystemFilterChanged(sender, EventArgs.Empty);
            };
            SystemFilter.PropertyChanged += onSystemFilterChanged;
        }

        protected void UnsubscribeToSystemFilterChangedEvent(object sender)
        {
            if (onSystemFilterChanged != null)
            {
                SystemFilter.PropertyChanged -= onSystemFilterChanged;
            }
        }

        void OnSystemFilterChanged(object sender, EventArgs eventArgs)
        {
            if (!(sender is FrameworkElement view))
            {
                return;
            }

            if (!(view.DataContext is IRefreshable viewModel))
            {
                return;
            }

            viewModel.Refresh();
        }
    }
}
