using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.ActivitiesTab.Views
{
    /// <summary>
    /// Activities tab of the client card: the client's activities.
    /// </summary>
    public partial class ClientActivitiesTabView : UserControl
    {
        public ClientActivitiesTabView()
        {
            InitializeComponent();
        }
    }
}
