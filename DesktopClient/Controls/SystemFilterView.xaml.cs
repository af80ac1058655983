/*
 * Code-behind for the system filter control; its constructor only loads the XAML.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Client.Controls
{
    public partial class SystemFilterView : UserControl
    {
        public SystemFilterView()
        {
            InitializeComponent();
        }
    }
}
