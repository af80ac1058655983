using Cyvevia.Base.Modules.AppFramework.Model.Services.ApplicationWindowMgr;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Client
{
    public partial class App
    {
        /// <summary>
        /// The four host slots the application menu reads by index: system filter, document
        /// search, quick search, user link.
        /// </summary>
        partial void AddRightHandMenuPaneItems(IApplicationWindowMgr win)
        {
            win.RightHandMenuPaneItems.Add(appServices.GetSystemFilterControl());
            win.RightHandMenuPaneItems.Add(appServices.GetDocumentSearchControl());
            win.RightHandMenuPaneItems.Add(appServices.GetSpeedSearchControl());
            win.RightHandMenuPaneItems.Add(appServices.GetUserEditLinkControl());
        }

        /// <summary>
        /// Builds the modules' services, publishes their rights to the authorization system and
        /// registers their entry points: buttons on the left, menu items in the application menu.
        /// </summary>
        partial void RegisterModules(IUnityContainer container, IApplicationWindowMgr win)
        {
            var systemFilterControl = (System.Windows.FrameworkElement)win.RightHandMenuPaneItems[0];
            appServices.BuildModuleServices(() => (System.ComponentModel.INotifyPropertyChanged)systemFilterControl.DataContext);

            appServices.AuthorizationSystem.RegisterAuthorizationObjects(appServices.ClientModule, appServices.TimeReportingModule, appServices.BackupDatabaseModule);

            appServices.RegisterEntryPoints();
        }
    }
}
