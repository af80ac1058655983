namespace Cyvevia.Bureau.Base.Services.StructuredInfo.Municipality.Views
{
	/// <summary>
	/// Interaction logic for MunicipalityView.xaml
	/// </summary>
	public partial class MunicipalityView
	{
		public MunicipalityView()
		{
			// Loads the markup from MunicipalityView.xaml.
			InitializeComponent();
		}
	}
}
