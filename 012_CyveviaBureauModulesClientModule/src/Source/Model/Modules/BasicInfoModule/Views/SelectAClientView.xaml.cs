using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule.Views {
    /// <summary>
    /// Interaction logic for SelectAClientView.xaml
    /// </summary>
    public partial class SelectAClientView : UserControl {
        /// <summary>
        /// This only loads the XAML.
        /// </summary>
        public SelectAClientView() {
            InitializeComponent();
        }
    }
}
