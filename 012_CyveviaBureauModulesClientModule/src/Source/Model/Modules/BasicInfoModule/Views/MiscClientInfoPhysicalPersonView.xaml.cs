using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule.Views {
    /// <summary>
    /// Interaction logic for MiscClientInfoPhysicalPersonView.xaml
    /// </summary>
    public partial class MiscClientInfoPhysicalPersonView : UserControl {
        /// <summary>
        /// This only loads the XAML.
        /// </summary>
        public MiscClientInfoPhysicalPersonView() {
            InitializeComponent();
        }
    }
}
