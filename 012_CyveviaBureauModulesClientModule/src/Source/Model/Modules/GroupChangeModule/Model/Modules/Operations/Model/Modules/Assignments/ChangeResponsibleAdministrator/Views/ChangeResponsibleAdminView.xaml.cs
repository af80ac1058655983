/*
 * Code-behind for the change responsible administrator view; the constructor only loads its XAML
 * layout, with no further logic.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.ChangeResponsibleAdministrator.Views
{
    public partial class ChangeResponsibleAdminView : UserControl
    {
        public ChangeResponsibleAdminView()
        {
            InitializeComponent();
        }
    }
}
