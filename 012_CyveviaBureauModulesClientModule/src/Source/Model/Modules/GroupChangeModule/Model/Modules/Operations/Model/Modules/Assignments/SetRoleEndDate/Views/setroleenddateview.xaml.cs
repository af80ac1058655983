/*
 * Code-behind for a WPF user control that adds no logic beyond loading the layout declared in its
 * XAML.
 */
using DevExpress.Xpf.Grid;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Data;
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetRoleEndDate.Views
{
    /// <summary>
    /// Interaction logic for SetRoleEndDateView.xaml
    /// </summary>
  
    public partial class SetRoleEndDateView : UserControl
    {
        public SetRoleEndDateView()
        {
            // Builds the element tree declared in the XAML, so named elements stay null until this
            // call runs.
            InitializeComponent();
        }
    }
}
