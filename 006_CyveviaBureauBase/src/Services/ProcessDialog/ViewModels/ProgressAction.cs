using Cyvevia.Base.Services.Impl;

namespace Cyvevia.Bureau.Base.Services.ProcessDialog.ViewModels
{
    /// <summary>
    /// One level of progress (an action or a sub action): a text and a value that moves from 0 to
    /// 100 in as many steps as Initialize is given. With no steps it is indeterminate.
    /// </summary>
    public class ProgressAction : NotificationObject
    {
        private string text;
        private bool isIndeterminate;
        private double value;
        private double valueInterval;
        private bool isActive;

        public string Text
        {
            get { return text; }
            set { text = value; RaisePropertyChanged(() => Text); }
        }

        public double Value
        {
            get { return value; }
            set { this.value = value; RaisePropertyChanged(() => Value); }
        }

        public double ValueInterval
        {
            get { return valueInterval; }
            set { valueInterval = value; RaisePropertyChanged(() => ValueInterval); }
        }

        public bool IsIndeterminate
        {
            get { return isIndeterminate; }
            set { isIndeterminate = value; RaisePropertyChanged(() => IsIndeterminate); }
        }

        public bool IsActive
        {
            get { return isActive; }
            set { isActive = value; RaisePropertyChanged(() => IsActive); }
        }

        /// <summary>
        /// True while another step fits below 100.
        /// </summary>
        public bool IsUpdatable
        {
            get { return IsActive && !IsIndeterminate && Value + ValueInterval <= 100.0 + 1e-9; }
        }

        /// <summary>
        /// The number of steps taken so far.
        /// </summary>
        public int Current
        {
            get { return ValueInterval > 0 ? (int)System.Math.Round(Value / ValueInterval) : 0; }
        }

        public void Initialize(string actionText, int steps)
        {
            Text = actionText;
            IsIndeterminate = steps <= 0;
            ValueInterval = steps > 0 ? 100.0 / steps : 0;
            Value = 0;
            IsActive = true;
        }

        /// <summary>
        /// Takes one step; a null text keeps the current one. False when no step is left.
        /// </summary>
        public bool MoveNext(string actionText = null)
        {
            if (actionText != null)
            {
                Text = actionText;
            }
            if (!IsUpdatable)
            {
                return false;
            }
            Value += ValueInterval;
            return true;
        }

        public void Reset()
        {
            Text = null;
            Value = 0;
            ValueInterval = 0;
            IsIndeterminate = false;
            IsActive = false;
        }
    }
}
