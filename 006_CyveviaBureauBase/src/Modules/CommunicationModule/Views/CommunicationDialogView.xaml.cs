using System.Windows;
using System.Windows.Controls;
using Cyvevia.Bureau.Base.Modules.CommunicationModule.ViewModels;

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

        private void txtTitle_Loaded(object sender, RoutedEventArgs e)
        {
            // Fills the title from the view model and puts the caret after the last character so
            // typing appends. Runs only when DataContext is an ICommunicationDialogVM.
            var vm = DataContext as ICommunicationDialogVM;
            if (vm != null)
            {
                txtTitle.Text = vm.TitleB.Value;
                txtTitle.CaretIndex = vm.TitleB.Value.Length;
                txtTitle.Focus();
            }
        }
    }
}
