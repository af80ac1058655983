using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BusinessInfoTab.Views
{
    /// <summary>
    /// Business info editor of a private client.
    /// </summary>
    public partial class ClientBusinessInfoPhysicalEditorView : UserControl
    {
        public ClientBusinessInfoPhysicalEditorView()
        {
            InitializeComponent();
        }
    }
}
