/*
 * Code-behind that only loads the XAML layout of the OK dialog view.
 */
using System.Windows.Controls;

namespace Cyvevia.Base.Services.DialogService.Resources.Views
{
    public partial class DialogOkView : UserControl
    {
        public DialogOkView()
        {
            InitializeComponent();
        }
    }
}
