/*
 * Code-behind for a WPF user control; its constructor only loads the XAML layout through
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Views
{
    public partial class ClientDigitalSignatureCaseFileDialogReadOnlyView : UserControl
    {
        public ClientDigitalSignatureCaseFileDialogReadOnlyView()
        {
            InitializeComponent();
        }
    }
}
