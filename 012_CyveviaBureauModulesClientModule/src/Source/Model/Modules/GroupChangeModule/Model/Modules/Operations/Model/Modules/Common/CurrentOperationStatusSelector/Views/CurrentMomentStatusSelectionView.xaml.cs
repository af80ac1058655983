/*
 * Code-behind for the current-moment status selection view; the constructor only loads its XAML
 * through InitializeComponent, nothing more.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Common.CurrentOperationStatusSelector.Views
{
    public partial class CurrentMomentStatusSelectionView : UserControl
    {
        public CurrentMomentStatusSelectionView()
        {
            InitializeComponent();
        }
    }
}
