/*
 * Opens the bureau information dialog for one office and hands back the result. It resolves the
 * dialog's view model, sets the office on it and shows the view modally. It then copies the chosen
 * administrator and the bureau information out of the view model. The return value is the view
 * model's OkClicked flag.
 */
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using Cyvevia.Bureau.Base.Modules.BureauInformationModule.ViewModels;
using Cyvevia.Bureau.Base.Modules.BureauInformationModule.Views;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.BureauInformationModule.Model.Tasks.Impl
{
    #region ShowBureauInformationWithAdminSelectTask
    public class ShowBureauInformationWithAdminSelectTask : IShowBureauInformationWithAdminSelectTask
    {
        private readonly ISetupConfigurator setupConfigurator;
        private readonly IAppServices appServices;

        public ShowBureauInformationWithAdminSelectTask(ISetupConfigurator setupConfigurator, IAppServices appServices)
        {
            this.setupConfigurator = setupConfigurator;
            this.appServices = appServices;
        }

        public bool Do(int selectedOfficeId, out Person selectedAdministrator, out BureauInformation bureauInformation)
        {
            var viewModel = setupConfigurator.Resolve<IShowBureauInformationAndSelectAdminVM>();
            // Setting the office reloads the bureau information for it, so the dialog opens with
            // that office's data.
            viewModel.SelectedOfficeId = selectedOfficeId;

            ShowDialogDefault.ShowDialog<ShowBureauInformationAndSelectAdminView>(viewModel, new DialogOptions
            {
                AllowResize = true,
                DialogSize = new System.Windows.Size()
            });

            // These out values are read however the dialog was closed. Only the returned flag
            // tells the caller whether OK saved them.
            selectedAdministrator = viewModel.SelectedAdminB.Value;
            bureauInformation = viewModel.BureauInformationB.Value;
            return viewModel.OkClicked;
        }
    }
    #endregion //ShowBureauInformationWithAdminSelectTask
}
