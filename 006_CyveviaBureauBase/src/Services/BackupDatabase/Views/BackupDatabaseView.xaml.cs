/*
 * Builds the view from its XAML and, once the control has loaded, puts keyboard focus in the
 * selected-path text box.
 */
using System.Windows;
using System.Windows.Controls;

namespace Cyvevia.Bureau.Base.Services.BackupDatabase.Views
{
    /// <summary>
    /// Interaction logic for BackupDatabaseView.xaml
    /// </summary>
    public partial class BackupDatabaseView
    {
        public BackupDatabaseView()
        {
            InitializeComponent();
            // Focus waits for Loaded because the text box cannot take focus before it is part of a
            // displayed visual tree.
            this.Loaded += new System.Windows.RoutedEventHandler(Control_Loaded);
        }

        private void Control_Loaded(object sender, RoutedEventArgs e)
        {
            SelectedPathTextBox.Focus();
        }
    }
}
