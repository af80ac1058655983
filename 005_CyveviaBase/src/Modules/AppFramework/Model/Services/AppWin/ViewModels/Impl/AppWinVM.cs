/*
 * Drives the main application window. It exposes the entry-point buttons from the button library,
 * the content shown in the content area, and back/forward navigation over that content. Picking an
 * entry point runs its function, then shows and records the returned content. ContentOverride
 * shows content directly and clears the selection. Showing a visual element that has not loaded
 * yet opens a progress-tracking entry, and ProgressOfShowing holds that entry's id until the
 * element loads or is replaced. The container passed to the constructor supplies the library,
 * history manager, menu view model, bottom-pane items and progress tracker.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;
using System.Windows.Threading;
using Microsoft.Practices.Unity;
using Cyvevia.Base.Commands.Impl;
using Cyvevia.Base.Modules.AppFramework.Model.Services.AppMenu.ViewModels;
using Cyvevia.Base.Modules.AppFramework.Model.Services.AppWin.Model.Entities;
using Cyvevia.Base.Modules.AppFramework.Model.Services.AppWin.Model.Services;
using Cyvevia.Base.Modules.AppFramework.Model.Services.ApplicationWindowMgr;
using Cyvevia.Base.Modules.AppFramework.Model.Modules.ProgressTrackerModule.Source;
using Cyvevia.Base.Properties;
using Cyvevia.Base.Services;
using Cyvevia.Base.Services.Impl;

namespace Cyvevia.Base.Modules.AppFramework.Model.Services.AppWin.ViewModels.Impl
{
    internal class AppWinVM : NotificationObject, IAppWinVM
    {
        public ICommand HistoryNextCmd { get; set; }
        public ICommand HistoryPreviousCmd { get; set; }

        private bool historyTrackingButtonEnabled;

        public bool HistoryTrackingButtonEnabled
        {
            get { return historyTrackingButtonEnabled; }
            set { historyTrackingButtonEnabled = value; RaisePropertyChanged(() => HistoryTrackingButtonEnabled); }
        }

        private bool isEnableButtons;
        public bool IsEnableButtons
        {
            get { return isEnableButtons; }
            set { isEnableButtons = value; RaisePropertyChanged(() => IsEnableButtons); }
        }

        public ICommand SendEmailCommand { get; set; }

        public ICommand ToggleButtonSupportCommand { get; set; }

        private object shownContent;
        private IEntryPoint selectedEntryPoint;
        private readonly IUnityContainer container;
        private readonly IContentHistoryMgr contentHistoryMgr;
        private string windowTitle;
        private ObservableCollection<object> listBottomPaneItems;
        private ObservableCollection<IEntryPoint> buttonList;
        /// <summary>
        /// Id of the open progress-tracking entry for content that has not loaded yet; Guid.Empty
        /// means no entry is open.
        /// </summary>
        private Guid progressOfShowing;
        private Object supportControlContent;
        public ICommand RefreshCommand { get; set; }

        public AppWinVM(IUnityContainer unityContainer)
        {
            container = unityContainer;
            // The subscription keeps ButtonList in step with the library for as long as this view
            // model lives.
            unityContainer.Resolve<IButtonsLibraryService>().LibraryContentUpdated += EntryPointLibraryContentUpdated;
            contentHistoryMgr = unityContainer.Resolve<IContentHistoryMgr>();
            ApplicationMenuViewModel = unityContainer.Resolve<IApplicationMenuViewModel>();
            // A copy of the library at this moment. It is replaced as a whole whenever the library
            // raises its update event.
            ButtonList = new ObservableCollection<IEntryPoint>(unityContainer.Resolve<IButtonsLibraryService>().Library);
            ListBottomPaneItems = unityContainer.Resolve<IApplicationWindowMgr>().ListBottomPaneItems;
            // The history commands pass false to ContentOverride, so stepping back or forward
            // moves within the history instead of appending to it. Each command can execute only
            // while the history manager is not at the matching end.
            HistoryNextCmd = new DelegateCommand(() => ContentOverride(contentHistoryMgr.Next(), false), () => !contentHistoryMgr.IsLast());
            HistoryPreviousCmd = new DelegateCommand(() => ContentOverride(contentHistoryMgr.Previous(), false), () => !contentHistoryMgr.IsFirst());
            SendEmailCommand = new DelegateCommand<string>(SendEmail, SendEmailCanExecute);
            RefreshCommand = new DelegateCommand(RefreshShownContent);
            IsEnableButtons = true;
        }

        public ObservableCollection<object> ListBottomPaneItems
        {
            get { return listBottomPaneItems; }
            set { listBottomPaneItems = value; RaisePropertyChanged(() => ListBottomPaneItems); }
        }
        

        private void EntryPointLibraryContentUpdated(object sender, EventArgs e)
        {
            // A new collection is assigned instead of editing the old one, so the setter's change
            // notification makes bindings pick up the new list.
            ButtonList = new ObservableCollection<IEntryPoint>(container.Resolve<IButtonsLibraryService>().Library);
        }

        public ObservableCollection<IEntryPoint> ButtonList
        {
            get { return buttonList; }
            private set { buttonList = value; RaisePropertyChanged(() => ButtonList); }
        }

        public IEntryPoint SelectedEntryPoint
        {
            get { return selectedEntryPoint; }
            set
            {
                try
                {
                    // The field is set before any checks. A disabled or input-trigger entry
                    // therefore still becomes the selection, but the shown content stays as it
                    // was.
                    selectedEntryPoint = value;
                    if (selectedEntryPoint != null)
                    {
                        if (!selectedEntryPoint.IsEnabled) return;
                        // Input-trigger entries are run by the button list's mouse handler, not by
                        // selection.
                        if (selectedEntryPoint.Type == EntryPointType.InputTrigger) return;
                        // A missing function or a null result leaves the current content and the
                        // history unchanged.
                        object content = selectedEntryPoint.Function?.Invoke();
                        if (content != null)
                        {
                            ShownContent = content;
                            contentHistoryMgr.Add(content);
                        }
                    }
                    else
                    {
                        // Clearing the selection clears the content, which also ends any open
                        // progress entry. ContentOverride relies on this.
                        ShownContent = null;
                    }
                }
                catch (Exception e)
                {
                    // The exception is rethrown later from a queued dispatcher operation, not
                    // inside the setter, so the finally block still notifies and the error
                    // surfaces outside the binding's setter call.
                    Dispatcher.CurrentDispatcher.BeginInvoke((Action)(() => { throw new Exception("Error", e); }));
                }
                finally
                {
                    RaisePropertyChanged(() => SelectedEntryPoint);
                }
            }
        }

        public IApplicationMenuViewModel ApplicationMenuViewModel { get; private set; }

        public object ShownContent
        {
            get { return shownContent; }
            set
            {
                // Content that is replaced before it loads ends its tracking entry here.
                if (shownContent is System.Windows.FrameworkElement previous)
                {
                    // Detaching the old Loaded handler stops a replaced element from clearing the
                    // id that now belongs to the new content.
                    previous.Loaded -= VisualElementLoaded;
                }
                // Setting Empty reports any still-open entry as finished before a new one may
                // start.
                ProgressOfShowing = Guid.Empty;
                if (value is System.Windows.FrameworkElement element)
                {
                    if (!element.IsLoaded)
                    {
                        // An element that is already loaded gets no handler and no tracking entry.
                        element.Loaded += VisualElementLoaded;
                        // Auto Track if not already tracked
                        ProgressOfShowing = container.Resolve<IProgressTrackerService>().StartTracking();
                    }
                }

                shownContent = value;
                RaisePropertyChanged(() => ShownContent);
                // Runs after the change notification, so a resettable DataContext of the newly
                // shown UserControl is reset each time it is shown, including on history
                // navigation.
                TryCastDataContextToIResettableAndReset(shownContent);
            }
        }

        private void VisualElementLoaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // The element has finished loading, so its tracking entry ends here. The handler is
            // then removed so it fires only once.
            ProgressOfShowing = Guid.Empty;
            if (sender is System.Windows.FrameworkElement element)
            {
                element.Loaded -= VisualElementLoaded;
            }
        }

        public string WindowTitle
        {
            get { return windowTitle; }
            set { windowTitle = value; RaisePropertyChanged(() => WindowTitle); }
        }

        public void ContentOverride(object newContent, bool doTrackHistory = true)
        {
            // Runs through the SelectedEntryPoint setter: it sets ShownContent to null before the
            // new content is assigned.
            SelectedEntryPoint = null;
            ShownContent = newContent;
            if (doTrackHistory) contentHistoryMgr.Add(newContent);
        }

        private void TryCastDataContextToIResettableAndReset(object content)
        {
            if (content is System.Windows.Controls.UserControl userControl)
            {
                if (userControl.DataContext is IResettable cast) cast.Reset();
            }
        }

        public Guid ProgressOfShowing
        {
            get { return progressOfShowing; }
            set
            {
                // We are cleaning the current setting -> notify that its cleaned
                if (progressOfShowing != Guid.Empty) container.Resolve<IProgressTrackerService>().Finished(progressOfShowing);
                // Overwriting a non-empty id first reports that entry as finished, so at most one
                // entry per view model is open. Setting Empty while the id is already Empty does
                // nothing extra.
                progressOfShowing = value;
            }
        }

        private void RefreshShownContent()
        {
            if (ShownContent is System.Windows.Controls.UserControl)
            {
                // Refresh reaches only a UserControl whose DataContext implements IRefreshable;
                // any other content is ignored.
                if (((System.Windows.Controls.UserControl)ShownContent).DataContext is IRefreshable cast) cast.Refresh();
            }
        }


        private bool SendEmailCanExecute(string parameter)
        {
            return true;
        }

        private void SendEmail(string parameter)
        {
            System.Windows.MessageBox.Show("ee");
        }

        public object SupportControlContent
        {
            get { return supportControlContent; }
            set { supportControlContent = value; RaisePropertyChanged(() => SupportControlContent); }
        }
    }
}
