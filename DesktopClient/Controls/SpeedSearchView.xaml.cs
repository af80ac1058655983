/*
 * Code-behind whose constructor only loads the control's XAML-defined content.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Client.Controls
{
    public partial class SpeedSearchView : UserControl
    {
        public SpeedSearchView()
        {
            InitializeComponent();
        }
    }
}
