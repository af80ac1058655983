using System.Windows.Controls;


namespace Cyvevia.Bureau.Base.Modules.PartnerModule.Views 
{

	/// <summary>
	/// Interaction logic for AddEmployeeDialogView.xaml
	/// </summary>
	public partial class AddEmployeeDialogView : UserControl
	{
		/// <summary>
		/// Only loads the XAML, which holds the person search control.
		/// </summary>
		public AddEmployeeDialogView()
		{
			InitializeComponent();
		}
	}
}
