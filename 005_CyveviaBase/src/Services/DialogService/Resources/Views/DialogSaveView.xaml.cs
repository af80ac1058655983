/*
 * Code-behind of the dialog's save view; its constructor only loads the view's XAML.
 */
using System.Windows.Controls;

namespace Cyvevia.Base.Services.DialogService.Resources.Views
{
    public partial class DialogSaveView : UserControl
    {
        public DialogSaveView()
        {
            InitializeComponent();
        }
    }
}
