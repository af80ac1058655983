namespace Cyvevia.Base.Modules.AppFramework.Model.Services.ApplicationWindowMgr.Impl
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows;
    using System.Windows.Input;
    using Cyvevia.Base.Behaviours.Impl;
    using Cyvevia.Base.Commands.Impl;
    using Microsoft.Practices.Unity;
    using Cyvevia.Base.Modules.AppFramework.Model.Modules.ProgressTrackerModule.Source;
    using Cyvevia.Base.Modules.AppFramework.Model.Services.AppMenu.Model.Services.MenuItemTreeStorageService;
    using Cyvevia.Base.Modules.AppFramework.Model.Services.AppWin.Model.Entities;
    using Cyvevia.Base.Modules.AppFramework.Model.Services.AppWin.Model.Services;
    using Cyvevia.Base.Modules.AppFramework.Model.Services.AppWin.ViewModels;
    using Cyvevia.Base.Modules.AppFramework.Model.Services.AppWin.Views;
    using Cyvevia.Base.Modules.AppFramework.Model.Services.GuardedClose;
    using Cyvevia.Base.Modules.AppFramework.Model.Services.ShutdownManagement;
    using Cyvevia.Base.Modules.AppFramework.Model.Services.StartupManagement;
    using Cyvevia.Base.Properties;
    using Cyvevia.Base.Services.DialogService;
    using Cyvevia.Base.Modules.AppFramework.Model.Services.AppWin.Model.Entities.Impl;
    using System;
    using Brush = System.Windows.Media.Brush;
    using Brushes = System.Windows.Media.Brushes;

    /// <summary> Представляет менеджер основного окна приложения. </summary>
    internal class ApplicationWindowMgr : IApplicationWindowMgr, IHistoryTracking
    {
        private readonly IUnityContainer container;

        private readonly IShutdownManager shutdownManager;

        private readonly IStartupManager startupManager;

        private IProgressTrackerService activeProgressTracker;

        private IAppWinVM vm;

        private Window window;

        private object supportControlContent;

        private Cursor currentCursor;

        public ApplicationWindowMgr(IUnityContainer container)
        {
            this.container = container;
            this.startupManager = container.Resolve<IStartupManager>();
            this.shutdownManager = container.Resolve<IShutdownManager>();
            this.ActiveProgressTracker = this.container.Resolve<IProgressTrackerService>();
            this.RightHandMenuPaneItems = new ObservableCollection<object>();
            this.ListBottomPaneItems = new ObservableCollection<object>();
            this.IsHistoryTrackingEnabled = true;
            this.UseHistoryTrackingButtons = true;
            this.GlobalErrorHandling = this.container.Resolve<IGlobalErrorHandling>();
            this.GlobalErrorHandling.UseGlobalErrorHandling = true;
            this.AppShortcutKeys = new Dictionary<KeyGesture, Action>();
        }

        #region Implementation of IApplicationWindowMgr

        /// <summary> Признак того, что приложение было инициализировано ранее. </summary>
        public bool IsInitialized
        {
            get;
            private set;
        }
        /// <summary> Устанавливает функцию для исполнения при запуске приложения. </summary>
        public Action PerformOnStartup
        {
            get
            {
                return this.startupManager.PerformOnStartup;
            }
            set
            {
                this.startupManager.PerformOnStartup = value;
            }
        }
        /// <summary> Устанавливает функцию для исполнения при завершении работы приложения. </summary>
        public Action PerformOnShutDown
        {
            get
            {
                return this.shutdownManager.PerformOnShutDown;
            }
            set
            {
                this.shutdownManager.PerformOnShutDown = value;
            }
        }

        /// <summary> Устанавливает функцию для исполнения при закрытии основного окна приложения. </summary>
        public Action PeformOnClosing
        {
            get;
            set;
        }

        /// <summary> Команда, которая вызывается при переключении панели поддержки в ApplicationWindow. </summary>
        public ICommand ToggleButtonSupportCommand
        {
            get;
            set;
        }

        /// <summary> Устанавливает контент панели поддержки. </summary>
        /// <param name="view"> элемент пользовательского интерфейса, который будет установлен на панели поддержки. </param>
        public void SetSupportControlContent(object view)
        {
            this.supportControlContent = view;
            if (this.vm != null)
            {
                this.vm.SupportControlContent = this.supportControlContent;
            }
        }

        /// <summary>Признак того, что такая версия является демонстрационной, что выводится в заголовке главного окна приложения.</summary>
        public bool IsDemoVersion
        {
            get;
            set;
        }

        /// <summary> Горячие клавишы для вызова соответствующих операций. </summary>
        public Dictionary<KeyGesture, Action> AppShortcutKeys
        {
            get;
            set;
        }

        /// <summary> Отображает приложение. </summary>
        /// <param name="useRenderModeSoftwareOnly"> Признак того, что использование только графического рендеринга программно. </param>
        /// <param name="showSystemFilter"> Признак того, что системные операции будут показываться/не показываться. </param>
        /// <returns>Признак успешного отображения приложения.</returns>
        public bool ShowWin(bool useRenderModeSoftwareOnly, bool showSystemFilter)
        {
            // ShowWin runs at most once: a second call returns false without touching the window
            // or calling Startup again, because IsInitialized is set just before Show.
            if (this.IsInitialized)
            {
                return false;
            }

            // Startup runs before the window is created, so anything it does, such as choosing the
            // render mode, is already in effect when the window is built.
            this.startupManager.Startup(useRenderModeSoftwareOnly);

            // A ReplacementView set before this call is used instead of the default AppWinView,
            // and it gets the same handlers, size and data context.
            this.window = this.ReplacementView == null
                ? new AppWinView()
                : this.ReplacementView;

            this.window.Closing += this.OnClosing;
            this.window.Closed += this.OnClosed;
            this.window.KeyDown += this.OnKeyDown;

            // With no saved size or position at all, as on a first run, the window opens
            // maximized; the fallback size below still becomes its restored size.
            if (MainWindowSettings.Height == null && MainWindowSettings.Width == null && MainWindowSettings.Left == null && MainWindowSettings.Top == null)
            {
                this.window.WindowState = WindowState.Maximized;
            }

            // Missing values fall back to 768 by 1124. Top and Left are left at the WPF defaults
            // when they were never saved.
            this.window.Height = MainWindowSettings.Height ?? 768;
            this.window.Width = MainWindowSettings.Width ?? 1124;

            if (MainWindowSettings.Top != null)
            {
                this.window.Top = MainWindowSettings.Top.Value;
            }

            if (MainWindowSettings.Left != null)
            {
                this.window.Left = MainWindowSettings.Left.Value;
            }

            // The view model is resolved only here, so vm stays null until ShowWin runs.
            // DisableMenuAndButtons and the history moves dereference it without a check and must
            // not be called earlier.
            this.vm = this.container.Resolve<IAppWinVM>();
            if (string.IsNullOrEmpty(this.WindowTitle))
            {
                this.WindowTitle = Resources.Application_Window;
            }
            // With IsDemoVersion set, the demo label is appended after a space, for example the
            // title plus " " plus the demo text.
            this.vm.WindowTitle = this.IsDemoVersion ? this.WindowTitle + " " + Resources.Demo_Version : this.WindowTitle;
            this.vm.ToggleButtonSupportCommand = ToggleButtonSupportCommand;
            this.vm.SupportControlContent = this.supportControlContent;

            // The menu view model can be null, in which case showSystemFilter has no effect.
            if (this.vm.ApplicationMenuViewModel != null)
            {
                this.vm.ApplicationMenuViewModel.SystemFilterVisible = showSystemFilter ? Visibility.Visible : Visibility.Collapsed;
            }

            this.window.DataContext = this.vm;

            #region подготовка горячих клавиш
            // Shortcuts are read once at this point; entries added to AppShortcutKeys after
            // ShowWin get no key binding.
            foreach (var shourtcut in this.AppShortcutKeys)
            {
                var keyBinding = new KeyBinding(new DelegateCommand(shourtcut.Value), shourtcut.Key);
                this.window.InputBindings.Add(keyBinding);
            }
            #endregion

            // Ctrl+Right and Ctrl+Left are bound to the view model's history commands only when
            // tracking is on at show time; switching it on later adds no bindings.
            if (this.IsHistoryTrackingEnabled)
            {
                var nextHistoryKey = new KeyBinding(this.vm.HistoryNextCmd, new KeyGesture(Key.Right, ModifierKeys.Control));
                RegisterAppShortcutKeysBehavior.Register(new InputBindingCollection { nextHistoryKey }, this.window);

                var backHistoryKey = new KeyBinding(this.vm.HistoryPreviousCmd, new KeyGesture(Key.Left, ModifierKeys.Control));
                RegisterAppShortcutKeysBehavior.Register(new InputBindingCollection { backHistoryKey }, this.window);

                this.vm.HistoryTrackingButtonEnabled = this.UseHistoryTrackingButtons;
            }
            this.IsInitialized = true;
            this.window.Show();

            return true;
        }

        /// <summary>
        /// Регистрирует элемент входа в приложение, которая отображается в левом верхнем углу (кнопка) или непосредственно в окне приложения.
        /// </summary>
        /// <param name="caption">Caption of button.</param>
        /// <param name="icon">Icon of button.</param>
        /// <param name="function">Function to be executed.</param>
        /// <returns>Status indicator.</returns>
        public IStatusIndicator RegisterButton(string caption, Image icon, Func<object> function)
        {
            return this.RegisterButton(caption, icon, function, Brushes.Transparent);
        }

        /// <summary>
        /// Регистрирует элемент входа в приложение, которая отображается в левом верхнем углу (кнопка) или непосредственно в окне приложения.
        /// </summary>
        /// <param name="caption">Caption of button.</param>
        /// <param name="icon">Icon of button.</param>
        /// <param name="function">Function to be executed.</param>
        /// <param name="color">Цвет кнопки.</param>
        /// <returns>Status indicator.</returns>
        public IStatusIndicator RegisterButton(string caption, Image icon, Func<object> function, Brush color)
        {
            return this.RegisterButton(caption, icon, function, color, true, -1);
        }

        /// <summary>
        /// Регистрирует элемент входа в приложение, которая отображается в левом верхнем углу (кнопка) или непосредственно в окне приложения.
        /// </summary>
        /// <param name="caption">Caption of button.</param>
        /// <param name="icon">Icon of button.</param>
        /// <param name="function">Function to be executed.</param>
        /// <param name="color">Цвет кнопки.</param>
        /// <param name="isEnabled">Признак того, что кнопка участвует в работе приложения.</param>
        /// <param name="buttonTypeId">Id типа кнопки.</param>
        /// <returns>Status indicator.</returns>
        public IStatusIndicator RegisterButton(string caption, Image icon, Func<object> function, Brush color, bool isEnabled, int buttonTypeId)
        {
            return this.container.Resolve<IButtonsLibraryService>().RegisterEntryPoint(caption, icon, function, color, isEnabled, buttonTypeId);
        }

        /// <summary>
        /// Регистрирует элемент меню приложения.
        /// </summary>
        /// <param name="icon">The icon.</param>
        /// <param name="toolTip">The tool tip.</param>
        /// <param name="function">The function.</param>
        /// <param name="path">The path.</param>
        public void RegisterMenuItem(Image icon, string toolTip, Func<object> function, params string[] path)
        {
            this.RegisterMenuItem(icon, toolTip, function, Brushes.Transparent, path);
        }

        /// <summary>
        /// Регистрирует элемент меню приложения.
        /// </summary>
        /// <param name="icon">The icon.</param>
        /// <param name="toolTip">The tool tip.</param>
        /// <param name="function">The function.</param>
        /// <param name="color">The color of status indicator for this element.</param>
        /// <param name="path">The path.</param>
        public void RegisterMenuItem(Image icon, string toolTip, Func<object> function, Brush color, params string[] path)
        {
            this.RegisterMenuItem(icon, toolTip, function, color, true, path);
        }

        /// <summary>
        /// Регистрирует элемент меню приложения.
        /// </summary>
        /// <param name="icon">The icon.</param>
        /// <param name="toolTip">The tool tip.</param>
        /// <param name="function">The function.</param>
        /// <param name="color">The color of status indicator for this element.</param>
        /// <param name="isEnabled">The availability of this element.</param>
        /// <param name="path">The path.</param>
        public void RegisterMenuItem(Image icon, string toolTip, Func<object> function, Brush color, bool isEnabled, params string[] path)
        {
            this.container.Resolve<IMenuItemTreeStorageService>().AppendMenuItemToTree(path, icon, toolTip, function, color, isEnabled);
        }

        /// <summary>
        /// Отключить возможность пользоваться меню и кнопками приложения.
        /// </summary>
        public void DisableMenuAndButtons()
        {
            this.vm.IsEnableButtons = false;
            this.vm.ApplicationMenuViewModel.IsMenuEnable = false;
            this.vm.ApplicationMenuViewModel.IsSpeedSearchEnable = false;
            this.vm.ApplicationMenuViewModel.IsSystemFilterEnable = false;
        }

        /// <summary> Название отображаемого окна приложения. </summary>
        public string WindowTitle
        {
            get;
            set;
        }

        /// <summary> Изображение, отображаемое на главном окне приложения. </summary>
        public Uri Logo
        {
            get;
            set;
        }

        /// <summary> Заменить основной элемент в пользовательском интерфейсе на своё. </summary>
        /// <param name="newContent"> новое содержимое главного элемента в пользовательском инетрфейсе </param>
        public void ContentOverride(object newContent)
        {
            // Before ShowWin there is no view model, and the new content is dropped instead of
            // being stored for later.
            if (this.IsInitialized)
            {
                this.vm.ContentOverride(newContent, true);
            }
        }

        /// <summary> Элементы меню в правом углу главного окна приложения. </summary>
        public ObservableCollection<object> RightHandMenuPaneItems
        {
            get;
            private set;
        }

        /// <summary> Элементы меню снизу списка загруженных конструкций. </summary>
        public ObservableCollection<object> ListBottomPaneItems
        {
            get;
            private set;
        }

        /// <summary> Замена окну приложения. </summary>
        public Window ReplacementView
        {
            get;
            set;
        }

        /// <summary> Сервис перехвата ошибок. </summary>
        public IGlobalErrorHandling GlobalErrorHandling
        {
            get;
            set;
        }

        
        public bool IsHistoryTrackingEnabled { get; set; }
        
        public bool UseHistoryTrackingButtons { get; set; }
        public void MoveNextHistory()
        {
            // CanExecute is checked first, so a move at either end of the history does nothing
            // rather than running the command.
            if (this.vm.HistoryNextCmd.CanExecute(null) && this.IsHistoryTrackingEnabled)
            {
                this.vm.HistoryNextCmd.Execute(null);
            }
        }

        public void MovePreviousHistory()
        {
            if(this.vm.HistoryPreviousCmd.CanExecute(null) && this.IsHistoryTrackingEnabled)
            {
                this.vm.HistoryPreviousCmd.Execute(null);
            }
        }

        #endregion

        /// <summary> Курсор. </summary>
        private Cursor CurrentCursor
        {
            get
            {
                if (this.currentCursor != null)
                {
                    return this.currentCursor;
                }

                // The wait cursor is fetched on first use and then cached, so later progress
                // changes reuse the same instance.
                this.currentCursor = Cursors.Wait;

                return this.currentCursor;
            }
        }

        /// <summary> Отслеживание прогресса. </summary>
        private IProgressTrackerService ActiveProgressTracker
        {
            get
            {
                return this.activeProgressTracker;
            }

            // The handler is detached from the old tracker before the new one is stored. Otherwise
            // the old tracker would keep calling back and holding this manager.
            set
            {
                if (this.activeProgressTracker != null)
                {
                    this.activeProgressTracker.ProgressStateChanged -= this.TrackedProgressChanged;
                    this.activeProgressTracker = null;
                }

                this.activeProgressTracker = value;
                if (this.activeProgressTracker != null)
                {
                    this.activeProgressTracker.ProgressStateChanged += this.TrackedProgressChanged;
                }

                // The cursor is refreshed right away so it matches the new tracker's state without
                // waiting for its next event.
                this.UpdateCursorState();
            }
        }

        /// <summary> Инициализирует пользовательский графический курсор. </summary>
        /// <param name="path"> путь к файлу курсора </param>
        /// <returns> курсор </returns>
        private Cursor InitCustomCursor(string path)
        {
            Cursor cursor = null;
            // The path is taken as relative to the application's resources. A missing resource
            // leaves the result null rather than throwing here.
            var resourceStreamInfo = Application.GetResourceStream(new System.Uri(path, System.UriKind.Relative));
            if (resourceStreamInfo != null)
            {
                // This cast assumes the resource stream is an UnmanagedMemoryStream; any other
                // stream type throws InvalidCastException.
                var streamResourceInfo = (UnmanagedMemoryStream)resourceStreamInfo.Stream;
                cursor = new Cursor(streamResourceInfo);
            }

            return cursor;
        }

        /// <summary> Обработчик события, вызываемого в случае изменения прогресса. </summary>
        /// <param name="sender"> инициатор события </param>
        /// <param name="e"> данные cобытия </param>
        private void TrackedProgressChanged(object sender, System.EventArgs e)
        {
            this.UpdateCursorState();
        }

        /// <summary> Обновляет состояние курсора. </summary>
        private void UpdateCursorState()
        {
            // Mouse.OverrideCursor applies to the whole application, so it has to be cleared to
            // null whenever no tasks are running. Otherwise the wait cursor stays after the work
            // ends.
            if (this.ActiveProgressTracker == null)
            {
                Mouse.OverrideCursor = null;
                return;
            }

            if (this.ActiveProgressTracker.TasksInProgress)
            {
                Mouse.OverrideCursor = this.CurrentCursor;
                return;
            }

            Mouse.OverrideCursor = null;
        }

        /// <summary> Выполняет при закрытии основного окна приложения. </summary>
        /// <param name="sender"> инициатор события </param>
        /// <param name="e"> данные события </param>
        private void OnClosed(object sender, System.EventArgs e)
        {
            // Shutdown is tied to Closed, not Closing, so it only runs once closing was not
            // cancelled.
            this.shutdownManager.ShutDown();
        }

        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            // Key presses are forwarded only to the default view. A ReplacementView gets the
            // shortcut bindings but no forwarded KeyDown.
            var appWinView = this.window as AppWinView;
            if (appWinView != null)
            {
                appWinView.KeyDown(sender, e);
            }
        }

        private void OnClosing(object sender, CancelEventArgs e)
        {
            var guardedCloseService = this.container.Resolve<IGuardedCloseService>();

            Dictionary<IGuardedClose, string> resons;
            // Every part that refuses to close gets its own message with its reason, and the close
            // is then cancelled.
            if (!guardedCloseService.GuardedCloseAll(out resons))
            {
                foreach (var reson in resons)
                {
                    DialogProvider.MessageBox.Ok.Show(Resources.Reason + reson.Value, Resources.Could_Nod_Shut_Down, DialogServiceIconEnum.Information);
                }
                e.Cancel = true;
            }

            // The bounds and state are saved even when the close was cancelled above, so the
            // stored values follow the last close attempt. They are cast to int, which drops
            // fractional device-independent units.
            MainWindowSettings.Height=(int)window.Height;
            MainWindowSettings.Width = (int)window.Width;
            MainWindowSettings.Top = (int)window.Top;
            MainWindowSettings.Left = (int)window.Left;
            MainWindowSettings.WindowState = window.WindowState;

            // PeformOnClosing is optional; it is invoked only when it has been set.
            if (this.PeformOnClosing != null)
            {
                this.PeformOnClosing();
            }
        }

    }
}
