/*
 * Code-behind of the move-responsibility dialog view; it only loads its XAML-defined component
 * tree.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Base.Modules.MoveUserResponsibilityModule.Views
{
    public partial class MoveUserResponsibilityView : UserControl
    {
        public MoveUserResponsibilityView()
        {
            InitializeComponent();
        }
    }
}
