/*
 * Shows the client assignment task dialog for a person: a view model is resolved from the setup
 * configurator, initialised with the person and admin data facade, then passed to the dialog
 * provider with fixed, non-resizable options.
 */
using System;
using System.Windows;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BusinessInfoTab.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BusinessInfoTab.Views;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BusinessInfoTab.Model.Tasks.Impl
{
    public class OpenClientAssignmentTaskDialog : IOpenClientAssignmentTaskDialog
    {
        private ISetupConfigurator configurator;

        public OpenClientAssignmentTaskDialog(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
        }

        public void Do(Person person, IAdminDataFacade adminFacade)
        {
            try
            {
                // The configurator must have a registration for this interface, or resolution
                // fails before any dialog appears.
                var vm = configurator.Resolve<IClientAssignmentTaskVM>();
                // Init runs before showing so the view binds to the person's loaded data.
                vm.Init(person, adminFacade);
                var dialogOptions = new Cyvevia.Base.Services.DialogService.DialogProvider.DialogOptions
                {
                    AllowResize = false,
                    DialogSize = new Size(560, 580),
                    DialogTitle = "Uppdragsanmälan",
                    UseCloseButton = true
                };
                
                // The cast requires the resolved view model to also implement IOkCancelCommands;
                // otherwise an InvalidCastException is thrown.
                Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault.ShowDialog<ClientAssignmentTaskView>((Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault.IOkCancelCommands)vm, dialogOptions);
            }
            catch (Exception)
            {
                // Rethrows with the original stack trace, so callers see resolution, Init or
                // dialog failures unchanged.
                throw;
            }
        }
    }
}
