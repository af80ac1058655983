/*
 * Code-behind of the LKF picker view; it only loads the view's XAML.
 */
using System.Windows.Controls;

namespace Cyvevia.Base.Services.StructuredInfoManagement.Views
{
    public partial class LkfView : UserControl
    {
        public LkfView()
        {
            InitializeComponent();
        }
    }
}
