/*
 * Code-behind of the document selection dialog that forwards the tree's chosen folder and the
 * list's selected documents to the dialog's view model, and sets the list's selection mode from
 * that view model.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.DocumentManagerModule.Source.ViewModels;

namespace Cyvevia.Bureau.Modules.DocumentManagerModule.Source.Views
{
    /// <summary>
    /// Hands the chosen folder and the selected documents to the view model, which cannot bind
    /// to them.
    /// </summary>
    public partial class SelectDocumentDialogView : UserControl
    {
        public SelectDocumentDialogView()
        {
            InitializeComponent();
            DataContextChanged += OnDataContextChanged;
        }

        private ISelectDocumentDialogVM ViewModel
        {
            get { return DataContext as ISelectDocumentDialogVM; }
        }

        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Runs on each data-context change; a later change of AllowMultiSelectB alone does not
            // update the selection mode.
            if (ViewModel != null && ViewModel.AllowMultiSelectB != null)
            {
                DocumentList.SelectionMode = ViewModel.AllowMultiSelectB.Value ? SelectionMode.Extended : SelectionMode.Single;
            }
        }

        private void FolderTree_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            if (ViewModel != null && ViewModel.DocumentFolderTreeViewVMB.Value != null)
            {
                // An item that is not a folder item arrives as null.
                ViewModel.DocumentFolderTreeViewVMB.Value.SelectFolder(e.NewValue as IDocumentFolderTreeViewItemVM);
            }
        }

        private void DocumentList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (ViewModel != null && ViewModel.DocumentManagerVMB.Value != null)
            {
                // Sends the whole current selection, not just the change; Cast throws if any
                // selected item is not a Document.
                ViewModel.DocumentManagerVMB.Value.SelectDocuments(DocumentList.SelectedItems.Cast<Document>().ToList());
            }
        }
    }
}
