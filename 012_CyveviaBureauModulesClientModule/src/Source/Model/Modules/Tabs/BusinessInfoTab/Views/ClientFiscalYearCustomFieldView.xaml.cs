namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BusinessInfoTab.Views
{
    using System.Diagnostics.CodeAnalysis;
    using System.Windows.Controls;

    /// <summary>
    /// Represents a class of view for Client Fiscal Year custom fields in client business tab.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class ClientFiscalYearCustomFieldView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the ClientFiscalYearCustomFieldView class.
        /// </summary>
        public ClientFiscalYearCustomFieldView()
        {
            // InitializeComponent builds the controls from the XAML markup; named elements are
            // unavailable until it has run.
            this.InitializeComponent();
        }
    }
}
