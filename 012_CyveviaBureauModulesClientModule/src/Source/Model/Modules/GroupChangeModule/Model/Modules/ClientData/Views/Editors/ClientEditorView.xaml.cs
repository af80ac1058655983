/*
 * Code-behind for the client editor of the client data page; the constructor only loads the XAML
 * layout.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.Views.Editors {
   /// <summary>Interaction logic for ClientEditorView.xaml</summary>
   public partial class ClientEditorView : UserControl {
      public ClientEditorView() {
         InitializeComponent();
      }
   }
}
