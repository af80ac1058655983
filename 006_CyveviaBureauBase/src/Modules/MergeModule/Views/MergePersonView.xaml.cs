using System.Windows.Controls;

namespace Cyvevia.Bureau.Base.Modules.MergeModule.Views
{
    public partial class MergePersonView : UserControl
    {
        public MergePersonView()
        {
            // Loads the empty XAML markup, so the control shows nothing.
            InitializeComponent();
        }
    }
}
