/*
 * Code-behind for a WPF user control; the constructor only loads its layout from the matching
 * XAML.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetStatus.Views
{
    public partial class SetStatusView : UserControl
    {
        public SetStatusView()
        {
            InitializeComponent();
        }
    }
}
