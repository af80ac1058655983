/*
 * Code-behind for the bureau information and administrator choice dialog. It only loads its XAML
 * content.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Base.Modules.BureauInformationModule.Views
{
    public partial class ShowBureauInformationAndSelectAdminView : UserControl
    {
        public ShowBureauInformationAndSelectAdminView()
        {
            InitializeComponent();
        }
    }
}
