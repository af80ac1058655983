using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Views
{
    /// <summary>
    /// Moves a range of a client's fiscal years to another fiscal-year type's dates.
    /// </summary>
    public partial class MoveFiscalYearsView : UserControl
    {
        public MoveFiscalYearsView()
        {
            InitializeComponent();
        }
    }
}
