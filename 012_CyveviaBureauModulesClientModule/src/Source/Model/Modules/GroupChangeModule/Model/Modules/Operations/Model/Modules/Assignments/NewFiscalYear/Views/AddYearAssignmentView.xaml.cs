/*
 * Code-behind for the add-fiscal-year WPF view; its constructor only loads the XAML layout through
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.NewFiscalYear.Views
{
    /// <summary>
    /// Interaction logic for AddYearAssignmentView.xaml
    /// </summary>
    public partial class AddYearAssignmentView : UserControl
    {
        public AddYearAssignmentView()
        {
            InitializeComponent();
        }
    }
}
