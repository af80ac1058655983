/*
 * Code-behind for a XAML user control; its constructor only loads the content defined in the
 * markup.
 */
using Cyvevia.Base.GalreVel.Buttons;
using System.Windows.Controls;

namespace Cyvevia.Base.GalreVel.UserControls
{
    public partial class NjSupportControl : UserControl
    {
        public NjSupportControl()
        {
            InitializeComponent();
        }
    }
}
