/*
 * WPF user control whose constructor only loads its XAML-defined layout through
 * InitializeComponent.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.TimeReportingModule.Source.Views
{
    public partial class TimeReportingView : UserControl
    {
        public TimeReportingView()
        {
            InitializeComponent();
        }
    }
}
