using System.Windows.Controls;
using System.Windows.Input;
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.ViewModels;

namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Views
{
    /// <summary>
    /// The list archive as a tree (its data context is the tree view model); a double-click on a
    /// list opens it.
    /// </summary>
    public partial class ListViewTreeView : UserControl
    {
        public ListViewTreeView()
        {
            InitializeComponent();
        }

        private void Tree_OnMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            var item = tree.SelectedItem as IListViewTreeItemVM;
            var treeVM = DataContext as IListViewTreeVM;
            if (item == null || treeVM == null || item.IsFolder)
                return;
            e.Handled = true;
            item.Open(treeVM);
        }
    }
}
