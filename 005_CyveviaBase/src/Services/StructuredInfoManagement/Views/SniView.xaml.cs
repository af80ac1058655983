using System.Windows.Controls;
using System.Windows.Input;
using Cyvevia.Base.Services.StructuredInfoManagement.ViewModel.Impl;

namespace Cyvevia.Base.Services.StructuredInfoManagement.Views
{
    public partial class SniView : UserControl
    {
        public SniView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A double click on a code picks it, as the Ok button would.
        /// </summary>
        private void treeViewItem_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (DataContext is SniVM vm && vm.CanOkExecute())
            {
                vm.OkExecute();
            }
            // The event bubbles through the parent items; the pick is made once.
            e.Handled = true;
        }
    }
}
