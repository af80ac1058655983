using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.DigitalSignatureTab.Views
{
    /// <summary>
    /// Digital signature tab of the client card: the client's case files.
    /// </summary>
    public partial class ClientDigitalSignatureTabView : UserControl
    {
        public ClientDigitalSignatureTabView()
        {
            InitializeComponent();
        }
    }
}
