using System.Windows.Controls;

namespace Cyvevia.Bureau.Base.GalreVel.UserControls
{
    /// <summary>
    /// Header of a subject's details tab: the tab's header text and a button that closes the tab.
    /// </summary>
    public partial class NjTabHeader : UserControl
    {
        public NjTabHeader()
        {
            InitializeComponent();
        }
    }
}
