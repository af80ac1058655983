using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.OperationsTab.Views
{
    /// <summary>
    /// Operations tab of the client card: shows the client operation module's view model.
    /// </summary>
    public partial class ClientOperationsTabView : UserControl
    {
        public ClientOperationsTabView()
        {
            InitializeComponent();
        }
    }
}
