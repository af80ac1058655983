/*
 * WPF UserControl code-behind with no logic of its own beyond loading its XAML.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.Views.Editors {
   /// <summary>Interaction logic for FolderTemplateEditorView.xaml</summary>
   public partial class FolderTemplateEditorView : UserControl {
      public FolderTemplateEditorView() {
         // Loads the XAML markup; without this call the control renders empty.
         InitializeComponent();
      }
   }
}
