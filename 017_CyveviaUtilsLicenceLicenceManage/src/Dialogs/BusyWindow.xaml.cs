namespace Cyvevia.Utils.Licence.LicenceManager.Dialogs
{
	/// <summary>
	/// Covers the wizard with its wait message while the wizard is disabled.
	/// </summary>
	public partial class BusyWindow
	{
		public BusyWindow()
		{
			InitializeComponent();
			System.Windows.Controls.Grid.SetRowSpan(this, 3);
		}
	}
}
