/*
 * Declares the store of the application menu's item tree: items go in through AppendMenuItemToTree
 * and are read from the root list.
 */
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using Cyvevia.Base.Modules.AppFramework.Model.Services.AppMenu.Model.Entities;
using Brush = System.Windows.Media.Brush;

namespace Cyvevia.Base.Modules.AppFramework.Model.Services.AppMenu.Model.Services.MenuItemTreeStorageService
{
    /// <summary>
    /// The tree of the application menu's items.
    /// </summary>
    internal interface IMenuItemTreeStorageService
    {
        event EventHandler MenuItemTreeChanged;
        void AppendMenuItemToTree(string[] path, Image icon, string toolTip, Func<object> function, Brush color, bool isEnabled);
        /// <summary>
        /// An ObservableCollection, so a bound view sees top-level items added or removed without
        /// being refreshed.
        /// </summary>
        ObservableCollection<IAppMenuItem> RootMenuItemsList { get; }
    }
}
