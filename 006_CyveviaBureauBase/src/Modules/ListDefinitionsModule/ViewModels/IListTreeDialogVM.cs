/*
 * Dialog view-model contract whose ShowAsDialog takes a view and an optional list view id to
 * select (null by default) and returns an int?. It also exposes the tree and a bound flag.
 */
using System.Windows;

using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.ViewModels
{
    public interface IListTreeDialogVM
    {
        int? ShowAsDialog(FrameworkElement view, int? listViewIdToSelect = null);
        IListViewTreeVM TreeVM { get; }
        IBoundProperty<bool> IsShowActiveClientB { get; set; }
    }
}
