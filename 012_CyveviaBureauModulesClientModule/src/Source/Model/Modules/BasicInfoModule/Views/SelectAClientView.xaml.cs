using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule.Views {
    /// <summary>
    /// Interaction logic for SelectAClientView.xaml
    /// </summary>
    public partial class SelectAClientView : UserControl {
        /// <summary>
        /// This only loads the XAML; its markup is an empty Grid.
        /// </summary>
        public SelectAClientView() {
            InitializeComponent();
        }
    }
}
