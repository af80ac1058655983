using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BusinessInfoTab.Views
{
    /// <summary>
    /// Business info editor of a company client.
    /// </summary>
    public partial class ClientBusinessInfoJuridicalEditorView : UserControl
    {
        public ClientBusinessInfoJuridicalEditorView()
        {
            InitializeComponent();
        }
    }
}
