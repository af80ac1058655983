/*
 * Code-behind for a client documents tab that passes folder-tree choices, document-list
 * selections, double-clicks and files picked in a dialog or dropped on the list to the tab's view
 * model and its document manager. It reads the view model from DataContext on each use, so every
 * handler does nothing while DataContext is not a ClientDocumentsTabVM. Column widths are restored
 * as star sizes when the data context changes and written back after a splitter drag. Dialog and
 * drop files both go through Attach.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.DocumentsTab.Views
{
	using System.Linq;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Controls.Primitives;
	using System.Windows.Input;
	using Cyvevia.Bureau.Data.Entities.Impl;
	using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.DocumentsTab.ViewModels.Impl;
	using Cyvevia.Bureau.Modules.DocumentManagerModule.Source.ViewModels;

	public partial class ClientDocumentsTabView : UserControl
    {
        #region Constructors

        /// <summary>
        /// Hands the chosen folder, the selected documents and the files to attach to the view
        /// models, and keeps the two column widths the tab stores.
        /// </summary>
        public ClientDocumentsTabView()
        {
            this.InitializeComponent();
            this.DataContextChanged += this.OnDataContextChanged;
        }

        #endregion

        private ClientDocumentsTabVM ViewModel
        {
            // The as-cast yields null for a null or differently typed data context.
            get { return this.DataContext as ClientDocumentsTabVM; }
        }

        private IDocumentManagerVM DocumentManager
        {
            // Null when there is no tab view model or when the manager it holds is itself null.
            get { return this.ViewModel != null ? this.ViewModel.DocumentManagerVMB.Value : null; }
        }

        /// <summary>
        /// The stored widths are a ratio of the two columns.
        /// </summary>
        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (this.ViewModel != null)
            {
                // Star units keep the ratio: stored widths of 300 and 600 give a one-to-two split
                // at any tab size.
                this.col1.Width = new GridLength(this.ViewModel.Column1WidthB.Value, GridUnitType.Star);
                this.col2.Width = new GridLength(this.ViewModel.Column2WidthB.Value, GridUnitType.Star);
            }
        }

        /// <summary>
        /// The second width is set first: a change of the first one stores both.
        /// </summary>
        private void Splitter_DragCompleted(object sender, DragCompletedEventArgs e)
        {
            if (this.ViewModel != null)
            {
                // These are pixel widths, which OnDataContextChanged reads back as star weights.
                this.ViewModel.Column2WidthB.Value = this.col2.ActualWidth;
                this.ViewModel.Column1WidthB.Value = this.col1.ActualWidth;
            }
        }

        private void FolderTree_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            if (this.ViewModel != null && this.ViewModel.DocumentFolderTreeViewVMB.Value != null)
            {
                // A new tree item that is not an IDocumentFolderTreeViewItemVM reaches
                // SelectFolder as null.
                this.ViewModel.DocumentFolderTreeViewVMB.Value.SelectFolder(e.NewValue as IDocumentFolderTreeViewItemVM);
            }
        }

        private void DocumentList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.DocumentManager != null)
            {
                // The whole current selection is sent as a new list on every change, not only the
                // added or removed items.
                this.DocumentManager.SelectDocuments(this.DocumentList.SelectedItems.Cast<Document>().ToList());
            }
        }

        private void DocumentList_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // The command gets a null parameter, and a double-click does nothing while it cannot
            // execute.
            if (this.DocumentManager != null && this.DocumentManager.OpenDocumentCommand.CanExecute(null))
            {
                this.DocumentManager.OpenDocumentCommand.Execute(null);
            }
        }

        private void AttachFiles_Click(object sender, RoutedEventArgs e)
        {
            var dialog = new Microsoft.Win32.OpenFileDialog { Multiselect = true };
            // ShowDialog returns false or null on cancel, so nothing is attached.
            if (dialog.ShowDialog() == true)
            {
                this.Attach(dialog.FileNames);
            }
        }

        private void DocumentList_Drop(object sender, DragEventArgs e)
        {
            // A drop that carries no file list yields null and is ignored.
            var files = e.Data.GetData(DataFormats.FileDrop) as string[];
            if (files != null)
            {
                this.Attach(files);
            }
        }

        private void Attach(string[] files)
        {
            // The same array goes to CanExecute and Execute, so the check covers exactly the files
            // attached.
            if (this.DocumentManager != null && this.DocumentManager.AttachFilesCommand.CanExecute(files))
            {
                this.DocumentManager.AttachFilesCommand.Execute(files);
            }
        }
    }
}
