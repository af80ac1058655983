/*
 * Code-behind that only loads the XAML layout of the Yes/No/Cancel dialog view.
 */
using System.Windows.Controls;

namespace Cyvevia.Base.Services.DialogService.Resources.Views
{
    public partial class DialogYesNoCancelView : UserControl
    {
        public DialogYesNoCancelView()
        {
            InitializeComponent();
        }
    }
}
