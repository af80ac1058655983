using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BasicInfoTab.Views.DK {
    /// <summary>
    /// The company client's basic info editor: basic data, contact info and custom fields.
    /// </summary>
    public partial class DK_ClientBasicInfoJuridicalEditorView : UserControl {
        
        /// <summary>
        /// Code-behind holds no logic; the editor's layout and behavior come from the XAML.
        /// </summary>
        public DK_ClientBasicInfoJuridicalEditorView() {
            // Builds the XAML-declared content; named elements like ctrl are null before this
            // call.
            InitializeComponent();
        }
    }
}
