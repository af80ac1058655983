/*
 * Code-behind for the client assignment task list view. Its constructor only loads the content
 * defined in XAML.
 */
namespace Cyvevia.Bureau.Base.Modules.AssignmentTaskModule.Source.Views
{
    /// <summary>
    /// Interaction logic for ClientAssignmentTaskListView.xaml
    /// </summary>
    public partial class ClientAssignmentTaskListView
    {
        public ClientAssignmentTaskListView()
        {
            InitializeComponent();
        }
    }
}
