/*
 * Code-behind of the retry/cancel message box view; its constructor only loads the XAML markup.
 */
using System.Windows.Controls;

namespace Cyvevia.Base.Services.DialogService.Resources.Views
{
    public partial class MessageBoxRetryCancelView : UserControl
    {
        public MessageBoxRetryCancelView()
        {
            InitializeComponent();
        }
    }
}
