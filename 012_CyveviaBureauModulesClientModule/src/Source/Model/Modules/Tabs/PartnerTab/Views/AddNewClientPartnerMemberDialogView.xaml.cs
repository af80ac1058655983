using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.PartnerTab.Views
{
    /// <summary>
    /// Dialog that adds a member under a partner for one client: a partner search, then a search
    /// among the chosen partner's members.
    /// </summary>
    public partial class AddNewClientPartnerMemberDialogView : UserControl
    {
        public AddNewClientPartnerMemberDialogView()
        {
            InitializeComponent();
        }
    }
}
