/*
 * Code-behind for a WPF user control whose layout lives in the matching XAML; the constructor only
 * loads that markup.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetCoworker.Views
{
    public partial class SetCoWorkerView : UserControl
    {
        public SetCoWorkerView()
        {
            InitializeComponent();
        }
    }
}
