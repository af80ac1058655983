using System.Windows.Controls;

namespace Cyvevia.Bureau.Base.Modules.PartnerModule.Views
{
    /// <summary>
    /// Interaction logic for PartnerView.xaml
    /// </summary>
    public partial class PartnerView : UserControl
    {
		/// <summary>
		/// Only loads the XAML layout; this view has no logic of its own.
		/// </summary>
		public PartnerView()
		{
			InitializeComponent();
		}
    }
}
