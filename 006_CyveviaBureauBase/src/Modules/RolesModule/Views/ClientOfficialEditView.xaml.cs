using System.Windows.Controls;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.Views
{
    /// <summary>
    /// Edits the officials of a client; the content is bound to the editor view model.
    /// </summary>
    public partial class ClientOfficialEditView : UserControl
    {
        public ClientOfficialEditView()
        {
            InitializeComponent();
        }
    }
}
