/*
 * Code-behind for a WPF UserControl whose whole layout comes from its XAML.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.Views.Editors {
   /// <summary>Interaction logic for AdministratorEditorView.xaml</summary>
   public partial class AdministratorEditorView : UserControl {
      public AdministratorEditorView() {
         // Builds the control tree from the XAML before the control is shown.
         InitializeComponent();
      }
   }
}
