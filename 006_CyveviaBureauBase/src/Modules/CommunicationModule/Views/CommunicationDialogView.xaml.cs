/*
 * Code-behind for a communication dialog that works through its DataContext view model. It puts
 * the title into the title box with the caret at the end, and opens a document on double-click. It
 * removes documents or attached file paths with the Delete key. It attaches files picked in an
 * open-file dialog or dropped onto the list. Each handler checks that a view model is present
 * before using it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Cyvevia.Bureau.Base.Modules.CommunicationModule.ViewModels;
using Cyvevia.Bureau.Base.Modules.CommunicationModule.ViewModels.Impl;

namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.Views
{
    /// <summary>
    /// Interaction logic for CommunicationDialogView.xaml
    /// </summary>
    public partial class CommunicationDialogView : UserControl
    {
        public CommunicationDialogView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Null when the DataContext is missing or is not a CommunicationDialogVM, which is why
        /// every handler tests it first.
        /// </summary>
        private CommunicationDialogVM ViewModel
        {
            get { return DataContext as CommunicationDialogVM; }
        }

        private void txtTitle_Loaded(object sender, RoutedEventArgs e)
        {
            var vm = DataContext as ICommunicationDialogVM;
            if (vm != null)
            {
                txtTitle.Text = vm.TitleB.Value;
                // Puts the caret after the last character, e.g. at index 5 for a five-letter
                // title, so typing appends to it.
                txtTitle.CaretIndex = vm.TitleB.Value.Length;
                txtTitle.Focus();
            }
        }

        private void DocumentList_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (ViewModel != null && ViewModel.OpenDocument.CanExecute(null))
                ViewModel.OpenDocument.Execute(null);
        }

        /// <summary>
        /// Delete takes the chosen document off the communication.
        /// </summary>
        private void DocumentList_KeyDown(object sender, KeyEventArgs e)
        {
            // A document is removed only while the view model reports the communication as
            // alterable.
            if (e.Key == Key.Delete && ViewModel != null && ViewModel.SelectedDocument != null && ViewModel.IsAlterableB.Value)
                ViewModel.Documents.Remove(ViewModel.SelectedDocument);
        }

        private void AttachedFileList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Delete && ViewModel != null && AttachedFileList.SelectedItem != null)
                ViewModel.AttachedFiles.Remove((string)AttachedFileList.SelectedItem);
        }

        private void AttachFiles_Click(object sender, RoutedEventArgs e)
        {
            var dialog = new Microsoft.Win32.OpenFileDialog { Multiselect = true };
            if (ViewModel != null && dialog.ShowDialog() == true)
                Attach(dialog.FileNames);
        }

        private void AttachedFileList_Drop(object sender, DragEventArgs e)
        {
            // The as cast gives null for drops that carry no file list, and then nothing is
            // attached.
            var files = e.Data.GetData(DataFormats.FileDrop) as string[];
            if (ViewModel != null && files != null)
                Attach(files);
        }

        private void Attach(string[] files)
        {
            foreach (var file in files)
            {
                // Paths already in the list are skipped, so picking or dropping the same file
                // twice adds it once.
                if (!ViewModel.AttachedFiles.Contains(file))
                    ViewModel.AttachedFiles.Add(file);
            }
        }
    }
}
