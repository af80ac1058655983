/*
 * Runs a task on a BackgroundWorker and passes itself to it as the IProgressVisualizer, so the
 * task reports progress through ResetAction, NextAction and their sub action counterparts. Execute
 * starts the worker, then shows the view modally; when the worker completes, any error is logged
 * and listed, and the dialog closes only if no errors were shown. Cancelling only takes effect
 * through the task: CancelCommand consults cancelQuestion and requests cancellation, and the task
 * notices when its next NextAction or NextSubAction returns false.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Cyvevia.Base.Commands.Impl;
using Cyvevia.Base.Services.Impl;
using log4net;

namespace Cyvevia.Bureau.Base.Services.ProcessDialog.ViewModels.Impl
{
    /// <summary>
    /// Runs a task on a background worker while its view shows the action and sub action progress.
    /// </summary>
    public class ProgressDialogVM : NotificationObject, IProgressDialogVM
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private ProgressAction action = new ProgressAction();
        private ProgressAction subAction = new ProgressAction();
        private ObservableCollection<string> errorMessages = new ObservableCollection<string>();
        private bool hasErrorMessages;
        private bool isProgressFinished;
        private ICommand cancelCommand;
        private BackgroundWorker worker;
        private ContentControl view;
        private Func<bool> cancelQuestion;

        public ProgressDialogVM()
        {
            CancelCommand = new DelegateCommand(CancelCommandExecute);
        }

        public ProgressAction Action
        {
            get { return action; }
            set { action = value; RaisePropertyChanged(() => Action); }
        }

        public ProgressAction SubAction
        {
            get { return subAction; }
            set { subAction = value; RaisePropertyChanged(() => SubAction); }
        }

        public ObservableCollection<string> ErrorMessages
        {
            get { return errorMessages; }
            set { errorMessages = value; RaisePropertyChanged(() => ErrorMessages); }
        }

        public bool HasErrorMessages
        {
            get { return hasErrorMessages; }
            set { hasErrorMessages = value; RaisePropertyChanged(() => HasErrorMessages); }
        }

        public ICommand CancelCommand
        {
            get { return cancelCommand; }
            set { cancelCommand = value; RaisePropertyChanged(() => CancelCommand); }
        }

        public bool IsProgressFinished
        {
            get { return isProgressFinished; }
            set { isProgressFinished = value; RaisePropertyChanged(() => IsProgressFinished); }
        }

        public void Execute(Action<IProgressVisualizer> task, ContentControl view, Func<bool> cancelQuestion = null)
        {
            this.view = view;
            this.cancelQuestion = cancelQuestion;
            IsProgressFinished = false;
            // CancelAsync throws InvalidOperationException unless WorkerSupportsCancellation is
            // set.
            worker = new BackgroundWorker { WorkerSupportsCancellation = true };
            worker.DoWork += (s, e) => task(this);
            // BackgroundWorker raises this on the starting thread's synchronization context when
            // there is one, such as the WPF UI thread, so the bound properties and the window can
            // be touched here.
            worker.RunWorkerCompleted += (s, e) =>
            {
                if (e.Error != null)
                {
                    Log.Error("Progress task failed", e.Error);
                    ErrorMessages.Add(e.Error.Message);
                    HasErrorMessages = true;
                }
                IsProgressFinished = true;
                // With errors the dialog stays open, so the user can read them before closing it.
                if (!HasErrorMessages)
                {
                    CloseView();
                }
            };
            // The worker starts first, because ShowDialog blocks the calling thread until the
            // window closes.
            worker.RunWorkerAsync();
            ShowView();
        }

        public void ResetAction(string actionText, int actionValueSteps)
        {
            Action.Initialize(actionText, actionValueSteps);
            // A new main action resets the sub action as well.
            SubAction.Reset();
        }

        public void ResetSubAction(string subActionText = null, int? subActionValueSteps = null)
        {
            // Without new steps, the count is rebuilt as 100 divided by ValueInterval and rounded:
            // 25 gives 4, 30 gives 3, and an interval of 0 or less gives 0. Without new text, the
            // current text is kept.
            SubAction.Initialize(subActionText ?? SubAction.Text,
                subActionValueSteps ?? (SubAction.ValueInterval > 0 ? (int)Math.Round(100.0 / SubAction.ValueInterval) : 0));
        }

        public bool NextAction(string actionText = null)
        {
            return MoveNext(Action, actionText);
        }

        public bool NextSubAction(string subActionText = null)
        {
            return MoveNext(SubAction, subActionText);
        }

        public void Cancel()
        {
            // Does nothing when no task was started or the worker has finished.
            if (worker != null && worker.IsBusy)
            {
                worker.CancelAsync();
            }
        }

        private void CancelCommandExecute()
        {
            // Once finished, which with errors means the dialog is still open, the button closes
            // the dialog instead of cancelling.
            if (IsProgressFinished)
            {
                CloseView();
                return;
            }
            // With no question set, the first press cancels; otherwise it cancels only when the
            // question returns true.
            if (cancelQuestion == null || cancelQuestion())
            {
                Cancel();
            }
        }

        /// <summary>
        /// False once the user has cancelled, so the task stops at its next step.
        /// </summary>
        private bool MoveNext(ProgressAction progressAction, string text)
        {
            // The step is not advanced when cancellation is pending.
            if (worker != null && worker.CancellationPending)
            {
                return false;
            }
            progressAction.MoveNext(text);
            return true;
        }

        private void ShowView()
        {
            if (view == null)
            {
                return;
            }
            // Any view gets this as its data context, but only a Window is shown, and only
            // modally.
            view.DataContext = this;
            var window = view as Window;
            if (window != null && !IsProgressFinished)
            {
                window.ShowDialog();
            }
        }

        private void CloseView()
        {
            var window = view as Window;
            // IsLoaded skips a window that was never shown or is already closed.
            if (window != null && window.IsLoaded)
            {
                window.Close();
            }
        }
    }
}
