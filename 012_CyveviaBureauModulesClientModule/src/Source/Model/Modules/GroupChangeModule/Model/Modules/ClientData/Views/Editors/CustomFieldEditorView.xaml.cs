/*
 * Code-behind for the custom field editor view, which only loads its XAML-defined layout in the
 * constructor.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.Views.Editors {
   /// <summary>Interaction logic for CustomFieldEditorView.xaml</summary>
   public partial class CustomFieldEditorView : UserControl {
      public CustomFieldEditorView() {
         InitializeComponent();
      }
   }
}
