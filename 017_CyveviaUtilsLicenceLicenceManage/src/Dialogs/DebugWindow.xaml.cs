namespace Cyvevia.Utils.Licence.LicenceManager.Dialogs
{
	/// <summary>
	/// Shows the wizard's state and log for support.
	/// </summary>
	public partial class DebugWindow
	{
		public DebugWindow()
		{
			InitializeComponent();
		}

		public static void ShowDebugWindow(string text)
		{
			var window = new DebugWindow();
			window.debugTextBox.Text = text;
			window.ShowDialog();
		}
	}
}
