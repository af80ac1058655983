/*
 * Code-behind for the juridical person basic info view; it puts keyboard focus on the company name
 * box.
 */
using System.Windows;
using System.Windows.Controls;

namespace Cyvevia.Bureau.Base.Modules.PartnerModule.Views
{
    /// <summary>
    /// Interaction logic for PartnerBasicInfoJuridicalPersonView.xaml
    /// </summary>
    public partial class PartnerBasicInfoJuridicalPersonView : UserControl
    {
        public PartnerBasicInfoJuridicalPersonView()
        {
            InitializeComponent();
            // Focusing waits for Loaded because a control not yet in the visual tree cannot take
            // focus.
            Loaded += SetInitialFocus;
        }

        private void SetInitialFocus(object sender, RoutedEventArgs e)
        {
            CompanyNameTextbox.Focus();
        }
    }
}
