/*
 * Code-behind for the delete-role WPF view; the constructor only loads the XAML-defined layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.DeleteRole.Views
{
    /// <summary>
    /// Interaction logic for DeleteRoleView.xaml
    /// </summary>
    public partial class DeleteRoleView : UserControl
    {
        public DeleteRoleView()
        {
            InitializeComponent();
        }
    }
}
