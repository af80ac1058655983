/*
 * Code-behind for the communication tab view; its constructor only builds the content defined in
 * XAML by calling InitializeComponent.
 */
using Cyvevia.Bureau.Base.Modules.CommunicationModule.Views;
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.CommunicationTab.Views
{
    /// <summary>
    /// Логика взаимодействия для ClientCommunicationTabView.xaml
    /// </summary>
    public partial class ClientCommunicationTabView : UserControl
    {
        public ClientCommunicationTabView()
        {
            InitializeComponent();
        }
    }
}
