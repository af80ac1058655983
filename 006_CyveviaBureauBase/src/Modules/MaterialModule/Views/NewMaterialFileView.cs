/*
 * WPF user control that puts keyboard focus on its material type combo box.
 */
using System.Windows;
using System.Windows.Controls;

namespace Cyvevia.Bureau.Base.Modules.MaterialModule.Views
{
    /// <summary>
    /// Interaction logic for NewMaterialFileView.xaml
    /// </summary>
    public partial class NewMaterialFileView : UserControl
    {
        public NewMaterialFileView()
        {
            InitializeComponent();
            // Focus waits for Loaded, when the combo box can take it.
            Loaded+=(o,e)=>materialTypeCmb.Focus();
        }
    }
}
