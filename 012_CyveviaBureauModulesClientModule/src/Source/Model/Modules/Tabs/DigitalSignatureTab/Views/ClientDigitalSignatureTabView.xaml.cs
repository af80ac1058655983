using System.Windows.Controls;
using System.Windows.Input;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.DigitalSignatureTab.ViewModels.Impl;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.DigitalSignatureTab.Views
{
    /// <summary>
    /// Digital signature tab of the client card: the client's case files; a double click edits the
    /// chosen one.
    /// </summary>
    public partial class ClientDigitalSignatureTabView : UserControl
    {
        public ClientDigitalSignatureTabView()
        {
            InitializeComponent();
        }

        private void CaseFiles_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            var vm = DataContext as ClientDigitalSignatureTabVM;
            if (vm != null && vm.EditCaseFileCommand.CanExecute(null))
                vm.EditCaseFileCommand.Execute(null);
        }
    }
}
