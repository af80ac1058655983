/*
 * Code-behind for a WPF user control; the constructor only loads the layout from the matching
 * XAML.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetEndDate.Views
{
    public partial class SetEndDateView : UserControl
    {
        public SetEndDateView()
        {
            InitializeComponent();
        }
    }
}
