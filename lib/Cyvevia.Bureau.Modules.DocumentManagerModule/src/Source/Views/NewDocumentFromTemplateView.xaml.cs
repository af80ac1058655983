/*
 * Code-behind for a user control that only loads its XAML layout.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.DocumentManagerModule.Source.Views
{
    public partial class NewDocumentFromTemplateView : UserControl
    {
        public NewDocumentFromTemplateView()
        {
            InitializeComponent();
        }
    }
}
