namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BusinessInfoTab.Views
{
    using System.Diagnostics.CodeAnalysis;
    using System.Windows.Controls;

    /// <summary>
    /// XAML-file: SelectAdminView.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class SelectAdminView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the SelectAdminView class.
        /// </summary>
        public SelectAdminView()
        {
            // InitializeComponent loads the XAML markup, creating the controls this dialog view
            // displays.
            this.InitializeComponent();
        }
    }
}
