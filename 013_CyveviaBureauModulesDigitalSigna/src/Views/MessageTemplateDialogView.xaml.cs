/*
 * Code-behind for a WPF user control; the constructor does nothing beyond loading its XAML through
 * InitializeComponent.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Views
{
    /// <summary>
    /// Interaction logic for MessageTemplateDialogView.xaml
    /// </summary>
    public partial class MessageTemplateDialogView : UserControl
    {
        public MessageTemplateDialogView()
        {
            InitializeComponent();
        }
    }
}
