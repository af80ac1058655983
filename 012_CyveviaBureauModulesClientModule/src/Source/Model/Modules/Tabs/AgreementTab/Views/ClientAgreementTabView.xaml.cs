/*
 * Code-behind of the client agreement tab view; it only loads its XAML.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.AgreementTab.Views
{
    public partial class ClientAgreementTabView : UserControl
    {
        public ClientAgreementTabView()
        {
            InitializeComponent();
        }
    }
}
