namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BusinessInfoTab.Views
{
    using System.Diagnostics.CodeAnalysis;
    using System.Windows.Controls;

    /// <summary>
    /// the view used for client new assignmentTask.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class ClientAssignmentTaskView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the ClientAssignmentTaskView class.
        /// </summary>
        public ClientAssignmentTaskView()
        {
            // InitializeComponent loads this view's XAML markup and must run before any named
            // element is used.
            this.InitializeComponent();
        }
    }
}
