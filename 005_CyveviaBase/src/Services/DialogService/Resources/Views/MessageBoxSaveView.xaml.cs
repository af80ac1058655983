/*
 * Code-behind of the save message box view; its constructor only loads the XAML markup.
 */
using System.Windows.Controls;

namespace Cyvevia.Base.Services.DialogService.Resources.Views
{
    public partial class MessageBoxSaveView : UserControl
    {
        public MessageBoxSaveView()
        {
            InitializeComponent();
        }
    }
}
