/*
 * Code-behind that only loads the XAML layout of the Yes/No dialog view.
 */
using System.Windows.Controls;

namespace Cyvevia.Base.Services.DialogService.Resources.Views
{
    public partial class DialogYesNoView : UserControl
    {
        public DialogYesNoView()
        {
            InitializeComponent();
        }
    }
}
