using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule.Views {
    /// <summary>
    /// Interaction logic for MiscClientInfoPhysicalPersonView.xaml
    /// </summary>
    public partial class MiscClientInfoPhysicalPersonView : UserControl {
        /// <summary>
        /// This only loads the XAML, whose markup is an empty Grid.
        /// </summary>
        public MiscClientInfoPhysicalPersonView() {
            InitializeComponent();
        }
    }
}
