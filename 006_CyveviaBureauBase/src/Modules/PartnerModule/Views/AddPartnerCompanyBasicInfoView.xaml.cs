/*
 * Code-behind for the partner company basic info view; it only loads the XAML layout through
 * InitializeComponent.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Base.Modules.PartnerModule.Views
{
    /// <summary>
    /// Interaction logic for AddPartnerCompanyBasicInfoView.xaml
    /// </summary>
    public partial class AddPartnerCompanyBasicInfoView : UserControl
    {
        public AddPartnerCompanyBasicInfoView()
        {
            InitializeComponent();
        }
    }
}
