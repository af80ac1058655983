/*
 * Code-behind for the copy-times WPF view; its constructor only loads the control's XAML layout
 * through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.CopyTimes.Views
{
    /// <summary>
    /// Interaction logic for CopyTimesView.xaml
    /// </summary>
    public partial class CopyTimesView : UserControl
    {
        public CopyTimesView()
        {
            InitializeComponent();  
        }
    }
}
