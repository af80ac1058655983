/*
 * Code-behind for the active checkpoint task view; the constructor only loads the XAML layout and
 * holds no logic.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.ActiveCheckPoint.Views
{
    public partial class ActiveCheckPointTaskView : UserControl
    {
        public ActiveCheckPointTaskView()
        {
            InitializeComponent();
        }
    }
}
