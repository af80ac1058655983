/*
 * Code-behind for the tax office editor view, which only loads its XAML-defined layout in the
 * constructor.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.Views.Editors {
   /// <summary>Interaction logic for TaxOfficeEditorView.xaml</summary>
   public partial class TaxOfficeEditorView : UserControl {
      public TaxOfficeEditorView() {
         InitializeComponent();
      }
   }
}
