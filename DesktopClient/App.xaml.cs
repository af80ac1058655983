using System;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Windows;
using Cyvevia.Base.Modules.AppFramework.Model.Modules.ProgressTrackerModule.Source;
using Cyvevia.Base.Modules.AppFramework.Model.Services.ApplicationWindowMgr;
using Cyvevia.Base.Modules.AppFramework.Setup;
using Cyvevia.Base.Services;
using Cyvevia.Base.Services.StructuredInfoManagement;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Client
{
    /// <summary>
    /// The desktop client's start: builds the root container from the parts' own UnityFor* setups,
    /// publishes the shell service (AppServices), checks the licence, builds the module services,
    /// registers their buttons and menu items and shows the main window of the application framework.
    /// The steps live in the partial files beside this one (App.Bureau.cs, App.Licence.cs,
    /// App.Modules.cs), all in the build. The licence step decides whether the window is shown:
    /// without it nothing starts.
    /// </summary>
    public partial class App : Application
    {
        private IUnityContainer root;
        private IApplicationWindowMgr appWin;

        /// <summary>Content the start shows once the window is up (ContentOverride drops it before).</summary>
        private Action showOnceShown;

        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);

            // The culture selects the country implementation (SE/NO/DK) of the modules.
            ThreadCurrentCulturesHelper.SetCultures(ConfigurationManager.AppSettings["Culture"] ?? CultureInfo.CurrentCulture.Name);

            root = RootContainer.Create();

            new ApplicationFrameworkModuleServices(root);
            appWin = root.Resolve<IApplicationWindowMgr>();
            WaitCursor.Instance = root.Resolve<IProgressTrackerService>();

            // The reference data (tax offices, municipalities, SNI codes) lies beside the exe.
            StructuredInfoManager.Init(AppDomain.CurrentDomain.BaseDirectory);

            PublishAppServices(root, appWin);

            bool licenceAllowsStart = false;
            CheckLicence(ref licenceAllowsStart);
            if (!licenceAllowsStart)
            {
                Shutdown();
                return;
            }

            AddRightHandMenuPaneItems(appWin);
            appWin.PeformOnClosing = OnMainWindowClosing;
            RegisterModules(root, appWin);

            appWin.ShowWin(false, true);

            // The start's dialogs (licence, administrator) are closed: the window ShowWin has just
            // made is the last one the application holds. It becomes the main window, and closing
            // it ends the client.
            MainWindow = Windows[Windows.Count - 1];
            ShutdownMode = ShutdownMode.OnMainWindowClose;
            if (showOnceShown != null)
            {
                showOnceShown();
            }
        }

        /// <summary>Registers the AppServices instance on the root and sets the window title and demo flag.</summary>
        partial void PublishAppServices(IUnityContainer container, IApplicationWindowMgr win);

        /// <summary>The licence module's check; sets the flag only when the licence lets the program run.</summary>
        partial void CheckLicence(ref bool licenceAllowsStart);

        /// <summary>The four host slots of the application menu: system filter, document search, quick search, user link.</summary>
        partial void AddRightHandMenuPaneItems(IApplicationWindowMgr win);

        /// <summary>Builds each module's services and registers its buttons and menu items.</summary>
        partial void RegisterModules(IUnityContainer container, IApplicationWindowMgr win);

        /// <summary>Closing the main window: the shell lets go of the servers it is connected to.</summary>
        partial void DisconnectOnClosing();

        private void OnMainWindowClosing()
        {
            DisconnectOnClosing();
        }
    }
}
