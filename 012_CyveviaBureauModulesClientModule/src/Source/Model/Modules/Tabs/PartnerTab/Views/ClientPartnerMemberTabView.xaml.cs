using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.PartnerTab.Views
{
    /// <summary>
    /// Partner and member tab of the client card: the client's partner-member links.
    /// </summary>
    public partial class ClientPartnerMemberTabView : UserControl
    {
        public ClientPartnerMemberTabView()
        {
            InitializeComponent();
        }
    }
}
