/*
 * Code-behind for a WPF view that forwards user actions to the view model held in DataContext.
 * Double-clicking a grid row opens the edit dialog for that row's material file. The two menu
 * handlers open the existing-receipt dialog, passing false for the received item and true for the
 * returned item.
 */
using Cyvevia.Bureau.Base.Modules.MaterialModule.Model.Entities;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.MaterialTab.Model.ViewModels;
using System.Windows.Input;
using DevExpress.Xpf.Grid;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.MaterialTab.Model.Views
{
    public partial class ClientMaterialFileTabView
    {
        public ClientMaterialFileTabView()
        {
            InitializeComponent();
        }

        private void Label_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // The handler does nothing unless it is attached to a GridControl.
            if (sender is GridControl gridControl)
            {
                var rowHandle = gridControl.View.GetRowHandleByMouseEventArgs(e);
                // A double-click that does not land on a row gives an invalid handle, so no dialog
                // opens.
                if (rowHandle == GridControl.InvalidRowHandle)
                    return;
                // Reads the focused row, and acts only when it wraps a material file.
                if (gridControl.GetFocusedRow() is WrappedMaterialFile wmf)
                {
                    var viewModel = DataContext as IClientMaterialFileTabVM;
                    viewModel.ShowEditMaterialFileDialog(wmf.MaterialFile);
                }
            }
        }

        private void menuItem_ShowReceivedReceipt_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            var viewModel = DataContext as IClientMaterialFileTabVM;
            // Returns without effect when DataContext is not this view model type.
            if (viewModel == null) return;
            viewModel.ShowExistingReceiptDialog(false);
        }

        private void menuItem_ShowReturnedReceipt_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            var viewModel = DataContext as IClientMaterialFileTabVM;
            if (viewModel == null) return;
            viewModel.ShowExistingReceiptDialog(true);
        }
    }
}
