using System;
using System.Windows;
using System.Windows.Threading;
using Cyvevia.Base.Properties;
using Cyvevia.Base.Services.DialogService;

namespace Cyvevia.Base.Modules.AppFramework.Model.Services.ApplicationWindowMgr.Impl
{
    /// <summary>
    /// While UseGlobalErrorHandling is on, an exception that reaches the dispatcher of the
    /// application is logged through LogAction, shown to the user and marked handled, so the
    /// application keeps running.
    /// </summary>
    internal class GlobalErrorHandling : IGlobalErrorHandling
    {
        private bool useGlobalErrorHandling;

        public Action<Exception> LogAction { get; set; }

        public bool UseGlobalErrorHandling
        {
            get { return useGlobalErrorHandling; }
            set
            {
                if (useGlobalErrorHandling == value) return;
                useGlobalErrorHandling = value;

                var application = Application.Current;
                if (application == null) return;

                if (value)
                {
                    application.DispatcherUnhandledException += OnDispatcherUnhandledException;
                }
                else
                {
                    application.DispatcherUnhandledException -= OnDispatcherUnhandledException;
                }
            }
        }

        private void OnDispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            e.Handled = true;
            HandleException(e.Exception);
        }

        /// <summary>
        /// Logs the exception (when a LogAction is set) and tells the user what happened.
        /// </summary>
        internal string HandleException(Exception exception)
        {
            string message = Resources.An_Error_Occured_In_The_Application + Environment.NewLine + exception.Message;
            if (LogAction != null)
            {
                LogAction(exception);
                message += Environment.NewLine + Resources.The_Error_Has_Been_Written_To_The_Log_File;
            }
            message += Environment.NewLine + Resources.You_Are_Recommended_To_Restart_The_Application;

            DialogProvider.MessageBox.Ok.Show(message, null, DialogServiceIconEnum.Error, true);
            return message;
        }
    }
}
