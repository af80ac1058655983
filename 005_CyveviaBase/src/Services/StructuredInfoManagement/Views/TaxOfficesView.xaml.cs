/*
 * Code-behind of the tax office picker view; it only loads its XAML.
 */
using System.Windows.Controls;

namespace Cyvevia.Base.Services.StructuredInfoManagement.Views
{
    public partial class TaxOfficesView : UserControl
    {
        public TaxOfficesView()
        {
            InitializeComponent();
        }
    }
}
