/*
 * Code-behind that only loads the XAML layout of the OK/Cancel dialog view.
 */
using System.Windows.Controls;

namespace Cyvevia.Base.Services.DialogService.Resources.Views
{
    public partial class DialogOkCancelView : UserControl
    {
        public DialogOkCancelView()
        {
            InitializeComponent();
        }
    }
}
