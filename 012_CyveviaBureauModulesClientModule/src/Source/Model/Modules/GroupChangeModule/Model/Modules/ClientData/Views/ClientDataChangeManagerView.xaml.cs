/*
 * Code-behind for the client data change manager view; a double-click on a list box item runs the
 * view model's AddEditorCommand.
 */
using System.Windows.Controls;
using System.Windows.Input;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.ViewModels.Impl;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.Views {
   /// <summary>Interaction logic for ClientDataChangeManagerView.xaml</summary>
   public partial class ClientDataChangeManagerView : UserControl {

      public ClientDataChangeManagerView() {
         InitializeComponent();
      }

      /// <summary>
      /// DataContext must be a ClientDataChangeManagerVM or the cast throws; the command runs only
      /// when CanExecute allows it.
      /// </summary>
      private void ListBoxItemOnDoubleClick(object sender, MouseButtonEventArgs e) {
         var vm = (ClientDataChangeManagerVM)DataContext;
         var cmd = vm.AddEditorCommand;
         if (cmd.CanExecute(null)) {
            cmd.Execute(null);
         }
      }
   }
}
