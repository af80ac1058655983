/*
 * Code-behind for a WPF UserControl that just loads its XAML layout.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.Views.Editors {
   /// <summary>Interaction logic for ManagerEditorView.xaml</summary>
   public partial class ManagerEditorView : UserControl {
      public ManagerEditorView() {
         // Creates the elements declared in the paired XAML markup.
         InitializeComponent();
      }
   }
}
