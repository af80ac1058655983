namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.DocumentsTab.Views
{
	using System.Windows;
	using System.Windows.Controls;

	public partial class ClientDocumentsTabView : UserControl
    {
        #region Constructors

        /// <summary>
        /// Holds no logic.
        /// </summary>
        public ClientDocumentsTabView()
        {
            // Builds the two-column grid and divider declared in the XAML; nothing else sets up
            // layout.
            this.InitializeComponent();
        }

        #endregion
    }
}
