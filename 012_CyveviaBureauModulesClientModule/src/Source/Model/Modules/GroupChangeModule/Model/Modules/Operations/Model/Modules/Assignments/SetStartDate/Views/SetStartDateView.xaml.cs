/*
 * Code-behind for a WPF user control; its constructor does nothing but load the layout from the
 * matching XAML.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetStartDate.Views
{
    public partial class SetStartDateView : UserControl
    {
        public SetStartDateView()
        {
            InitializeComponent();
        }
    }
}
