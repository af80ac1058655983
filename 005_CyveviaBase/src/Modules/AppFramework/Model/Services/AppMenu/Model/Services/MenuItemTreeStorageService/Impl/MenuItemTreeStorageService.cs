using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using Microsoft.Practices.Unity;
using Cyvevia.Base.Modules.AppFramework.Model.Services.AppMenu.Model.Entities;
using Brush = System.Windows.Media.Brush;

namespace Cyvevia.Base.Modules.AppFramework.Model.Services.AppMenu.Model.Services.MenuItemTreeStorageService.Impl
{
    /// <summary>
    ///     Menu item tree storage service
    /// </summary>
    class MenuItemTreeStorageService : IMenuItemTreeStorageService
    {
        /// <summary>
        ///     Unit container
        /// </summary>
        private readonly IUnityContainer container;

        /// <summary>
        ///     Constructor
        /// </summary>
        /// <param name="unityContainer"> Unit container </param>
        public MenuItemTreeStorageService(IUnityContainer unityContainer)
        {
            container = unityContainer;

            RootMenuItemsList = new ObservableCollection<IAppMenuItem>();
        }

        #region IMenuItemTreeStorageService Members

        /// <summary>
        ///     Menu item tree changed
        /// </summary>
        public event EventHandler MenuItemTreeChanged;

        /// <summary>
        ///     Append menu item to tree
        /// </summary>
        /// <param name="path"> Menu path </param>
        /// <param name="icon"> Icon </param>
        /// <param name="toolTip"> ToolTip </param>
        /// <param name="function"> Content Initializer </param>
        /// <param name="color"> Color </param>
        /// <param name="isEnabled"> IsEnabled </param>
        public void AppendMenuItemToTree(string[] path, Image icon, string toolTip, Func<object> function, Brush color, bool isEnabled)
        {
            // Stays null when every path segment already exists. In that case the icon, tooltip
            // and function are not applied and the existing items keep theirs.
            IAppMenuItem appMenuItemToSet = null;

            var tmpObcColl = RootMenuItemsList;
            // One tree level per segment. For example, {"File", "Export"} finds or creates "File"
            // at the root, then "Export" under its SubMenu. An empty array creates nothing, and a
            // null array throws.
            for (var i = 0; i < path.Length; i++)
            {
                // Captions are unique among siblings because this method adds an item only when no
                // exact, case-sensitive match exists. SingleOrDefault would throw on duplicates.
                var existingMenuItem = tmpObcColl.SingleOrDefault(x => 
                        x.Caption != null && x.Caption == path[i]);

                if (existingMenuItem == null)
                {
                    var newAppMenuItem = container.Resolve<IAppMenuItem>();
                    newAppMenuItem.Caption = path[i];
                    // Color and enabled state go on every newly created level, including
                    // intermediate ones. Existing levels are not touched.
                    newAppMenuItem.Color = color;
                    newAppMenuItem.IsEnabled = isEnabled;

                    tmpObcColl.Add(newAppMenuItem);
                    tmpObcColl = newAppMenuItem.SubMenu;

                    // The last item created on the walk is the leaf that receives the icon,
                    // tooltip and function.
                    appMenuItemToSet = newAppMenuItem;
                }
                else
                {
                    tmpObcColl = existingMenuItem.SubMenu;
                }
            }

            // The event below fires even when nothing was added.
            if (appMenuItemToSet != null)
            {
                appMenuItemToSet.Icon = icon;
                appMenuItemToSet.ToolTip = toolTip;
                appMenuItemToSet.Function = function;
            }

            // Trigger change event to notify when tree is expected to be fulfilled
            MenuItemTreeChanged?.Invoke(this, new EventArgs());
        }

        /// <summary>
        ///     Root menu item collection
        /// </summary>
        public ObservableCollection<IAppMenuItem> RootMenuItemsList { get; private set; }

        #endregion
    }
}
