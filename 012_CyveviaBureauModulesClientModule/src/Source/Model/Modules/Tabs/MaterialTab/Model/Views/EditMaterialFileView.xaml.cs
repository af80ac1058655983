using System.Windows;
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.MaterialTab.Model.Views
{
    /// <summary>
    /// Interaction logic for EditMaterialFileView.xaml
    /// </summary>
    public partial class EditMaterialFileView : UserControl
    {
        /// <summary>
        /// The view has no behaviour of its own beyond loading its markup.
        /// </summary>
        public EditMaterialFileView()
        {
            InitializeComponent();
        }
    }
}
