/*
 * Code-behind for the partner company basic data view; it only loads the XAML layout through
 * InitializeComponent.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Base.Modules.PartnerModule.Views
{
    /// <summary>
    /// Interaction logic for AddPartnerCompanyBasicDataView.xaml
    /// </summary>
    public partial class AddPartnerCompanyBasicDataView : UserControl
    {
        public AddPartnerCompanyBasicDataView()
        {
            InitializeComponent();
        }
    }
}
