/*
 * Code-behind of a WPF user control; InitializeComponent loads the layout defined in its XAML.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Views
{
    public partial class SaveClientAsTemplateView : UserControl
    {
        public SaveClientAsTemplateView()
        {
            InitializeComponent();
        }
    }
}
