/*
 * Code-behind for the accounting class editor of the client data page; its only work is loading
 * the XAML layout.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.Views.Editors {
   /// <summary>Interaction logic for AccountingClassEditorView.xaml</summary>
   public partial class AccountingClassEditorView : UserControl {
      public AccountingClassEditorView() {
         InitializeComponent();
      }
   }
}
