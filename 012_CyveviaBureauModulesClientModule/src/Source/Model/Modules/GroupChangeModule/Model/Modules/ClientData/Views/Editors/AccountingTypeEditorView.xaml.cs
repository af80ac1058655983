/*
 * Code-behind for a WPF UserControl that only loads its XAML-defined layout.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.Views.Editors {
   /// <summary>Interaction logic for AccountingTypeEditorView.xaml</summary>
   public partial class AccountingTypeEditorView : UserControl {
      public AccountingTypeEditorView() {
         // Loads the paired XAML markup; named elements stay null until this call runs.
         InitializeComponent();
      }
   }
}
