using System;
using System.Collections.Generic;
using Cyvevia.Base.Services.Impl;

namespace Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl
{
    /// <summary>
    /// A bindable value: Before may veto a new value (true keeps the old one, as the group
    /// change's task selection answers when the user stays on an unsaved task), the change is
    /// announced under Value, After runs with the value set, and ValidationFunc gives the error
    /// text that IDataErrorInfo reports.
    /// </summary>
    public class BoundProperty<T> : NotificationObject, IBoundProperty<T>
    {
        private const string NotifyPropertyName = "Value";

        private T storedValue;

        private string error;

        public T Value
        {
            get { return storedValue; }
            set
            {
                if (EqualityComparer<T>.Default.Equals(storedValue, value))
                {
                    return;
                }

                if (Before != null && Before(value))
                {
                    return;
                }

                storedValue = value;
                NotifyChanged();

                if (After != null)
                {
                    After(value);
                }
            }
        }

        public bool HasValue
        {
            get { return storedValue != null; }
        }

        public Func<T, bool> Before { get; set; }

        public Action<T> After { get; set; }

        public Func<T, string> ValidationFunc { get; set; }

        public string Error
        {
            get { return error; }
        }

        public bool IsValid
        {
            get { return string.IsNullOrEmpty(Validate()); }
        }

        public string this[string columnName]
        {
            get { return columnName == NotifyPropertyName ? Validate() : null; }
        }

        private void NotifyChanged()
        {
            RaisePropertyChanged(NotifyPropertyName);
        }

        private string Validate()
        {
            var newError = ValidationFunc == null ? null : ValidationFunc(storedValue);
            if (newError != error)
            {
                error = newError;
                RaisePropertyChanged("Error");
            }

            return error;
        }
    }
}
