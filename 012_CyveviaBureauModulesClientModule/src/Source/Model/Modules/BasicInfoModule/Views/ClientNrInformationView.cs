/*
 * WPF user control code-behind that adds no behaviour beyond loading its markup-defined layout.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule.Views
{
    /// <summary>
    /// Interaction logic for ClientNrInformationView.xaml
    /// </summary>
    public partial class ClientNrInformationView : UserControl
    {
        public ClientNrInformationView()
        {
            // Builds the child elements declared in markup, so they exist once construction ends.
            this.InitializeComponent();
        }
    }
}
