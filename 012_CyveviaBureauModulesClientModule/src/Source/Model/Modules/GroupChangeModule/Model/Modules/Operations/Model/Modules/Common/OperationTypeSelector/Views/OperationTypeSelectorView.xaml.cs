/*
 * Code-behind that opens a popup on mouse-down and closes it on other routed events, passing a
 * tree view's selected item to the selector's DataContext.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Common.OperationTypeSelector.Views
{
    using System.Windows;
    using System.Windows.Controls;

    public partial class OperationTypeSelectorView : UserControl
    {
        public OperationTypeSelectorView()
        {
            this.InitializeComponent();
        }

        private void HandlePopup(object sender, RoutedEventArgs e)
        {
            if (e.RoutedEvent.Name == nameof(PreviewMouseDown))
            {
                this.opTypePopup.IsOpen = true;
                e.Handled = true;
                return;
            }

            // The popup stays open when the event comes from one of the popup or selector while
            // the pointer is over the other, so moving between them doesn't close it.
            if (!((sender == this.opTypePopup) && this.opTypeSelector.IsMouseOver) && !((sender == this.opTypeSelector) && this.opTypePopup.IsMouseOver))
            {
                if (sender is TreeView)
                    this.opTypeSelector.DataContext = ((TreeView)sender).SelectedItem;

                this.opTypePopup.IsOpen = false;
            }
        }
    }
}
