using System.Windows;
using System.Windows.Controls;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Base.Services.Dialogs.Model;

namespace Cyvevia.Bureau.Base.Modules.PersonListManagerModule.Views
{
    /// <summary>
    /// Asks for the name of a list to save; OK is accepted only with a name that is not blank.
    /// </summary>
    public partial class ListNameDialogView : UserControl
    {
        public ListNameDialogView()
        {
            InitializeComponent();
            label.Text = ResourcesBureauBase.List_Name;
        }

        /// <summary>
        /// The trimmed name entered, or null when the dialog is cancelled.
        /// </summary>
        public static string ShowAsDialog(string proposedName)
        {
            var view = new ListNameDialogView();
            view.nameBox.Text = proposedName ?? string.Empty;
            var accepted = DialogWorkspace.ShowView(view, new DialogOptions { DialogTitle = ResourcesBureauBase.Save_As }, view.CanClose);
            return accepted == true ? view.nameBox.Text.Trim() : null;
        }

        private bool CanClose()
        {
            return !string.IsNullOrWhiteSpace(nameBox.Text);
        }

        private void ListNameDialogView_OnLoaded(object sender, RoutedEventArgs e)
        {
            nameBox.Focus();
            nameBox.SelectAll();
        }
    }
}
