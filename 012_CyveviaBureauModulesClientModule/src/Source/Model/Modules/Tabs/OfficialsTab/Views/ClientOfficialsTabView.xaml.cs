using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.OfficialsTab.Views
{
    /// <summary>
    /// Officials tab of the client card: the period filter, the table or overview choice and the
    /// edit command above the roles table or the overview of the roles per group.
    /// </summary>
    public partial class ClientOfficialsTabView : UserControl
    {
        public ClientOfficialsTabView()
        {
            InitializeComponent();
        }
    }
}
