/*
 * Code-behind of a WPF user control that only loads its markup-defined layout.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Base.Modules.CopyTimes.View
{
    public partial class CopyTimesSettingView : UserControl
    {
        public CopyTimesSettingView()
        {
            InitializeComponent();
        }
    }
}
