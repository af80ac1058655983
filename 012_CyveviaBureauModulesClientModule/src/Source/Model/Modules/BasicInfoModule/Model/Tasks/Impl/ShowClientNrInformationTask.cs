/*
 * Opens a fixed-size, non-resizable modal dialog with information about application client numbers
 * for one client. Assigning vm.Client makes the view model load bureau information, so the client
 * is set before the dialog is shown.
 */
using System.Windows;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using Cyvevia.Base.Services.DialogService;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Properties;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule.Views;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule.Model.Tasks.Impl
{
    public class ShowClientNrInformationTask : IShowClientNrInformationTask
    {
        public void ShowClientNrInformationDialog(ISetupConfigurator configurator, Person client)
        {
            var vm = configurator.Resolve<IClientNrInformationVM>();

            vm.Client = client;

            var opt = new DialogOptions
            {
                AllowResize = false,
                DialogSize = new Size(475, 350),
                DialogTitle = ResourcesClientModule.Information_About_Application_Client_Numbers,
                ShowInTaskBar = false,
                UseCloseButton = true
            };

            // The view is shown with the view model prepared above as its data.
            DialogProvider.ShowDialog<ClientNrInformationView>(vm, opt);
        }
    }
}
