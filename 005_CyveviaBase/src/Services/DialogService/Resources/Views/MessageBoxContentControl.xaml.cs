/*
 * Code-behind for the message box content control; its constructor only builds the element tree
 * declared in the matching XAML file.
 */
using System.Windows;
using System.Windows.Controls;

namespace Cyvevia.Base.Services.DialogService.Resources.Views
{
    /// <summary>
    /// Interaction logic for MessageBoxContentControl.xaml
    /// </summary>
    public partial class MessageBoxContentControl : UserControl
    {
        public MessageBoxContentControl()
        {
            InitializeComponent();
        }
    }
}
