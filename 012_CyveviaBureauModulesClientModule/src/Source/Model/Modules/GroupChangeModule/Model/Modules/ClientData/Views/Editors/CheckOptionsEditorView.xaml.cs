/*
 * Code-behind for the check options editor of the client data page; the constructor only loads the
 * XAML layout.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.Views.Editors {
   /// <summary>Interaction logic for CheckOptionsEditorView.xaml</summary>
   public partial class CheckOptionsEditorView : UserControl {
      public CheckOptionsEditorView() {
         InitializeComponent();
      }
   }
}
