/*
 * Code-behind for the view of the add-new-operation task; the constructor only loads its XAML
 * through InitializeComponent.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.AddNewOperation.Views
{
    public partial class AddNewOperationTaskView : UserControl
    {
        public AddNewOperationTaskView()
        {
            InitializeComponent();
        }
    }
}
