/*
 * WPF user control code-behind in the DK views namespace; the constructor only loads the
 * markup-defined layout.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule.Views.DK
{
    /// <summary>
    /// Interaction logic for DK_BasicClientInfoPhysicalPersonView.xaml
    /// </summary>
    public partial class DK_BasicClientInfoPhysicalPersonView : UserControl
    {
        public DK_BasicClientInfoPhysicalPersonView()
        {
            // Without this call the control shows nothing, because all its content comes from
            // markup.
            this.InitializeComponent();
        }
    }
}
