/*
 * WPF user control whose constructor only loads the layout defined in its XAML.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.ContactInfoModule.Views {
    public partial class ClientContactPersonView : UserControl {
        public ClientContactPersonView() {
            // Without this call the control shows none of its XAML content.
            InitializeComponent();
        }
    }
}
