using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.AddNewRole.Views
{
    public partial class AddNewRoleView : UserControl
    {
        public AddNewRoleView()
        {
            InitializeComponent();
        }
    }
}
