using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BasicInfoTab.Views
{
    /// <summary>
    /// Basic info tab of the client card: shows the editor its view model chose.
    /// </summary>
    public partial class ClientBasicInfoTabView : UserControl
    {
        public ClientBasicInfoTabView()
        {
            InitializeComponent();
        }
    }
}
