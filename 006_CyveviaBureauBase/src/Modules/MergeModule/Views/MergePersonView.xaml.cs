/*
 * Code-behind for a WPF user control whose layout comes entirely from its XAML.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Base.Modules.MergeModule.Views
{
    public partial class MergePersonView : UserControl
    {
        public MergePersonView()
        {
            // Loads the XAML markup.
            InitializeComponent();
        }
    }
}
