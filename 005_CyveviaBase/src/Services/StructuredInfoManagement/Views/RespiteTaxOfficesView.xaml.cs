/*
 * Code-behind of the respite tax office picker view; it only loads its XAML.
 */
using System.Windows.Controls;

namespace Cyvevia.Base.Services.StructuredInfoManagement.Views
{
    public partial class RespiteTaxOfficesView : UserControl
    {
        public RespiteTaxOfficesView()
        {
            InitializeComponent();
        }
    }
}
