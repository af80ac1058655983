/*
 * Code-behind for a WPF user control whose constructor only calls InitializeComponent to build the
 * layout from its markup, adding no behaviour of its own.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule.Views.DK {
    /// <summary>
    /// Interaction logic for DK_BasicClientInfoJuridicalPersonView.xaml
    /// </summary>
    public partial class DK_BasicClientInfoJuridicalPersonView : UserControl {
        public DK_BasicClientInfoJuridicalPersonView() {
            InitializeComponent();
        } 
    }
}
