/*
 * Code-behind for the simple values editor of the client data page; the constructor only loads its
 * XAML layout.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.Views.Editors {
   /// <summary>Interaction logic for SimpleValuesEditorView.xaml</summary>
   public partial class SimpleValuesEditorView : UserControl {
      public SimpleValuesEditorView() {
         InitializeComponent();
      }
   }
}
