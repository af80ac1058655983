/*
 * Shows a receipt on screen: builds its view model with PrepareReceiptVMTask and opens a new
 * ReceiptView bound to it in a dialog that is fixed at 916 by 756, is centred on its owner and
 * cannot be resized.
 */
using Cyvevia.Bureau.Base.Modules.MaterialModule.ViewModels;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Base.Services.DialogService;
using Cyvevia.Bureau.Base.Modules.MaterialModule.Views;
using System.ServiceModel;
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.MaterialModule.Model.Tasks
{
    public static class ShowReceiptTask
    {
        public static void ShowReceipt(ISetupConfigurator configurator, int clientId, int receiptId)
        {
            var message = PrepareReceiptVMTask.GetVM(configurator, receiptId);

            var opt = new DialogProvider.DialogOptions
            {
                AllowResize = false,
                DialogSize = new Size(916, 756),
                WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner
            };

            DialogProvider.ShowDialog(new ReceiptView() { DataContext = message }, opt);
        }
    }
}
