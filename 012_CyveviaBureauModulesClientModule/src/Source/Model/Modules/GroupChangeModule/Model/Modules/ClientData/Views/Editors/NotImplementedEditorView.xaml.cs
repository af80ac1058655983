/*
 * Code-behind for the not-implemented editor view, which only loads its XAML-defined layout in the
 * constructor.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.Views.Editors {
   /// <summary>Interaction logic for NotImplementedEditorView.xaml</summary>
   public partial class NotImplementedEditorView : UserControl {
      public NotImplementedEditorView() {
         InitializeComponent();
      }
   }
}
