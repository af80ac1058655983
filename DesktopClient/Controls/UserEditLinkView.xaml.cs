/*
 * Code-behind for the administrator link control; its constructor only loads the XAML.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Client.Controls
{
    public partial class UserEditLinkView : UserControl
    {
        public UserEditLinkView()
        {
            InitializeComponent();
        }
    }
}
