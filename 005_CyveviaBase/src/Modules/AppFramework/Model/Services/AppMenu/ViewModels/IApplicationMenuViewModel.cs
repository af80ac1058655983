/*
 * Declares the main window's menu view model: the menu items, the window buttons, four content
 * slots and the switches that enable or show parts of the menu.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;
using Cyvevia.Base.Modules.AppFramework.Model.Services.AppMenu.Model.Entities;

namespace Cyvevia.Base.Modules.AppFramework.Model.Services.AppMenu.ViewModels
{
    internal interface IApplicationMenuViewModel
    {
        ICommand SetAppWindowSizeCommand { get; set; }
        /// <summary>
        /// Observable, so bound menus follow items as they are added or removed.
        /// </summary>
        ObservableCollection<IAppMenuItem> MenuList { get; }
        IApplicationMenuButtonsViewModel ApplicationMenuButtonsVM { get; }
        /// <summary>
        /// These four slots are typed as object, so any content can be assigned to them.
        /// </summary>
        object UserEditLinkControl { get; set; }
        object SystemFilterControl { get; set; }
        object DocumentSearchControl { get; set; }
        object SpeedSearchControl { get; set; }
        ObservableCollection<object> RightHandPaneItemsList { get; }
        bool IsMenuEnable { get; set; }
        bool IsSpeedSearchEnable { get; set; }
        bool IsSystemFilterEnable { get; set; }
        Visibility SystemFilterVisible { get; set; }
    }
}
