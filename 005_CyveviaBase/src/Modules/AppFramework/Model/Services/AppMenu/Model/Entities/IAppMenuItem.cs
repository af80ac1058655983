/*
 * Declares a menu entry that adds a tooltip, a command and a SubMenu of further IAppMenuItem
 * objects to an entry point, so menus nest as a tree.
 */
using Cyvevia.Base.Modules.AppFramework.Model.Services.AppWin.Model.Entities;
using System.Collections.ObjectModel;
using System.Windows.Input;

namespace Cyvevia.Base.Modules.AppFramework.Model.Services.AppMenu.Model.Entities
{
    internal interface IAppMenuItem : IEntryPoint, IStatusIndicator
    {
        string ToolTip { get; set; }
        ICommand FunctionCommand { get; }
        ObservableCollection<IAppMenuItem> SubMenu { get; }
    }
}
