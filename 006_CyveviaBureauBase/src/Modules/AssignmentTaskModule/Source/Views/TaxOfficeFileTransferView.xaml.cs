/*
 * Code-behind of the folder dialog's view; the constructor only loads its XAML markup.
 */
namespace Cyvevia.Bureau.Base.Modules.AssignmentTaskModule.Source.Views
{
    /// <summary>
    /// Interaction logic for TaxOfficeFileTransferView.xaml
    /// </summary>
    public partial class TaxOfficeFileTransferView
    {
        public TaxOfficeFileTransferView()
        {
            InitializeComponent();
        }
    }
}
