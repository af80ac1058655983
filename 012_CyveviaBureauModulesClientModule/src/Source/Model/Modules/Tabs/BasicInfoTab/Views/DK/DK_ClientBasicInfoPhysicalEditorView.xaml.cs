/*
 * WPF user control whose layout and bindings come entirely from its paired XAML, with no logic of
 * its own.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BasicInfoTab.Views.DK {
    /// <summary>
    ///  Логика взаимодействия для DK_ClientBasicInfoPhysicalEditorView.xaml
    /// </summary>
    public partial class DK_ClientBasicInfoPhysicalEditorView : UserControl {
        
        public DK_ClientBasicInfoPhysicalEditorView() {
            // Loads the paired XAML markup; without this call the control shows none of its
            // declared content.
            InitializeComponent();
        }
    }
}
