/*
 * Code-behind for the operation change manager view; the constructor only loads its XAML through
 * InitializeComponent.
 */
using System.Windows.Controls;


namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Views
{
    public partial class OperationChangeManagerView : UserControl
    {
        public OperationChangeManagerView()
        {
            InitializeComponent();
        }
    }
}
