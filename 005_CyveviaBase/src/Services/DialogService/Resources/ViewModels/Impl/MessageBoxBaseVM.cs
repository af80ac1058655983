using System;
using System.Collections.Generic;
using System.Windows;
using Cyvevia.Base.Services.Impl;
using static Cyvevia.Base.Services.DialogService.DialogProvider;

namespace Cyvevia.Base.Services.DialogService.Resources.ViewModels.Impl
{
    /// <summary>
    /// What every message box view model holds: the message, the icon, the check options, and
    /// the close request through which its buttons close the dialog.
    /// </summary>
    internal abstract class MessageBoxBaseVM : NotificationObject, IMessageBoxVM
    {
        private string message;
        private bool isMessageMultiLine;
        private Visibility iconVisiblity;
        private DialogServiceIconEnum iconEnum;
        private string iconPath;
        private IList<ICheckOption> checkOptions;

        public event EventHandler CloseRequest;

        public string Message
        {
            get { return message; }
            set { message = value; RaisePropertyChanged(() => Message); }
        }

        public bool IsMessageMultiLine
        {
            get { return isMessageMultiLine; }
            set { isMessageMultiLine = value; RaisePropertyChanged(() => IsMessageMultiLine); }
        }

        public Visibility IconVisiblity
        {
            get { return iconVisiblity; }
            set { iconVisiblity = value; RaisePropertyChanged(() => IconVisiblity); }
        }

        public DialogServiceIconEnum IconEnum
        {
            get { return iconEnum; }
            set { iconEnum = value; RaisePropertyChanged(() => IconEnum); }
        }

        public string IconPath
        {
            get { return iconPath; }
            set { iconPath = value; RaisePropertyChanged(() => IconPath); }
        }

        public IList<ICheckOption> CheckOptions
        {
            get { return checkOptions; }
            set { checkOptions = value; RaisePropertyChanged(() => CheckOptions); }
        }

        public Func<bool> CanBeClosed { get; set; }

        public Action PerformOnClose { get; set; }

        public object ReturnedOnClose { get; set; }

        /// <summary>
        /// Asks the dialog to close with the given result.
        /// </summary>
        protected void CloseMeReturnValue(object returnValue)
        {
            ReturnedOnClose = returnValue;
            CloseMe();
        }

        /// <summary>
        /// Asks the dialog to close; the result stays as it is.
        /// </summary>
        protected void CloseMe()
        {
            CloseRequest?.Invoke(this, EventArgs.Empty);
        }
    }
}
