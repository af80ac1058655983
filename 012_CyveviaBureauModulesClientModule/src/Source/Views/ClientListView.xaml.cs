using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Views
{
    /// <summary>
    /// The client module's default view: the client list and the clients' detail tabs of its
    /// IClientListVM.
    /// </summary>
    public partial class ClientListView : UserControl
    {
        public ClientListView()
        {
            InitializeComponent();
        }
    }
}
