/*
 * Code-behind whose constructor only loads this WPF user control's XAML layout through
 * InitializeComponent.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Views
{
    public partial class DigitalSignatureDocumentClickableTextView : UserControl
    {
        public DigitalSignatureDocumentClickableTextView()
        {
            InitializeComponent();
        }
    }
}
