using System;
using System.ComponentModel;
using System.Linq.Expressions;

namespace Cyvevia.Base.Services.Impl
{
    /// <summary>
    /// Base of the entities and view models: raises PropertyChanged while IsNotifying is on.
    /// </summary>
    public abstract class NotificationObject : INotificationObject
    {
        private bool isNotifying = true;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// While false, no change notification is raised.
        /// </summary>
        public bool IsNotifying
        {
            get { return isNotifying; }
            set { isNotifying = value; }
        }

        /// <summary>
        /// Raises PropertyChanged with an empty name, which bindings read as "all properties".
        /// </summary>
        public void RefreshAllBindings()
        {
            RaisePropertyChanged(string.Empty);
        }

        public void RaisePropertyChanged(string propertyName)
        {
            if (IsNotifying)
            {
                RaisePropertyChangedEventCore(propertyName);
            }
        }

        public void RaisePropertyChanged<T>(Expression<Func<T>> propertyExpression)
        {
            var member = propertyExpression.Body as MemberExpression;
            if (member == null)
            {
                throw new ArgumentException("The expression must name a property.", "propertyExpression");
            }

            RaisePropertyChanged(member.Member.Name);
        }

        protected virtual void RaisePropertyChangedEventCore(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
