/*
 * Code-behind for a user control in which double-clicking a tree item runs the view model's OK
 * action.
 */
using System.Windows.Controls;
using System.Windows.Input;
using Cyvevia.Base.Services.StructuredInfoManagement.ViewModel.Impl;

namespace Cyvevia.Base.Services.StructuredInfoManagement.Views
{
    /// <summary>
    /// DK_SniView.xaml 的交互逻辑
    /// </summary>
    public partial class DK_SniView : UserControl
    {
        public DK_SniView()
        {
            InitializeComponent();
        }

        private void treeViewItem_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Does nothing when the DataContext is not a DK_SniVM.
            if (!(DataContext is DK_SniVM vm))
            {
                return;
            }

            // The CanOkExecute check keeps a double-click from running OK when it is not allowed.
            if (vm.CanOkExecute())
            {
                vm.OkExecute();
            }
        }
    }
}
