using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.OfficialsTab.Views
{
    /// <summary>
    /// Officials tab of the client card: the period filter above the roles table.
    /// </summary>
    public partial class ClientOfficialsTabView : UserControl
    {
        public ClientOfficialsTabView()
        {
            InitializeComponent();
        }
    }
}
