/*
 * WPF code-behind for a user control with no logic of its own.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.OfficialsTab.Views
{
    public partial class RolesTableView : UserControl
    {
        public RolesTableView()
        {
            // Loads the paired XAML markup; named elements stay unset before this call.
            InitializeComponent();
        }
    }
}
