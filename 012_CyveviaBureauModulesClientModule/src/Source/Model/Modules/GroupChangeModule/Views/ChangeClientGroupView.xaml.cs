/*
 * Code-behind for a user control holding a DevExpress grid; it loads the XAML layout and commits
 * cell edits to the grid while the value is still changing.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Views
{
    /// <summary>
    /// Lógica de interacción para ChangeClientGroupView.xaml
    /// </summary>
    public partial class ChangeClientGroupView : UserControl
	{
        public ChangeClientGroupView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The sender is cast to TableView, so this handler must only be attached to a TableView;
        /// PostEditor posts the active editor's value before the cell loses focus.
        /// </summary>
        private void GridViewBase_OnCellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            ((TableView)sender).PostEditor();
        }
    }
}
