/*
 * Code-behind for the mail conflict person view. Apart from loading the XAML, its Loaded handler
 * moves keyboard focus to searchControl so that typing starts in the search box.
 */
using System.Windows;
using System.Windows.Controls;

namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.Views
{
    /// <summary>
    /// Interaction logic for MailConflictPersonView.xaml
    /// </summary>
    public partial class MailConflictPersonView : UserControl
    {
        public MailConflictPersonView()
        {
            InitializeComponent();
        }

        private void MailConflictPersonView_OnLoaded(object sender, RoutedEventArgs e)
        {
            searchControl.Focus();
        }
    }
}
