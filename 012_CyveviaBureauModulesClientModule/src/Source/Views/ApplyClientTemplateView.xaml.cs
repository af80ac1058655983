/*
 * Code-behind of a WPF user control; InitializeComponent loads the layout its XAML defines.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Views
{
    public partial class ApplyClientTemplateView : UserControl
    {
        public ApplyClientTemplateView()
        {
            InitializeComponent();
        }
    }
}
