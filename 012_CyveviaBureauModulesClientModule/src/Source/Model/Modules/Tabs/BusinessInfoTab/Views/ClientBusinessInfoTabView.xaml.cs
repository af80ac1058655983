using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BusinessInfoTab.Views
{
    /// <summary>
    /// Business info tab of the client card: shows the editor its view model chose and the assignment task button.
    /// </summary>
    public partial class ClientBusinessInfoTabView : UserControl
    {
        public ClientBusinessInfoTabView()
        {
            InitializeComponent();
        }
    }
}
