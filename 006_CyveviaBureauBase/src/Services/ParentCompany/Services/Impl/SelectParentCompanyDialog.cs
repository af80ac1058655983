/*
 * Shows the parent-company picker. Do resolves a view model from the setup configurator and
 * initializes it with the client and facade. It then hands the view model to the dialog provider
 * with a fixed 550x500 size, no resizing, a close button, no taskbar entry and a position centered
 * on the owner.
 */
using Cyvevia.Bureau.Base.Services.ParentCompany.ViewModels;
using Cyvevia.Bureau.Base.Services.ParentCompany.Views;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using System.Windows;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;

namespace Cyvevia.Bureau.Base.Services.ParentCompany.Services.Impl
{
    public class SelectParentCompanyDialog : ISelectParentCompanyDialog
    {
        ISetupConfigurator configurator;

        public SelectParentCompanyDialog(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
        }

        public void Do(Person client, IClientDataFacade clientFacade)
        {
            var dialogVm = configurator.Resolve<ISelectParentCompanyVM>();
            // Init must run before the dialog opens. It fills the company list and sets Client,
            // which the view's Loaded handler reads to preselect the current parent.
            dialogVm.Init(client, clientFacade);

            var dialogOptions = new DialogOptions
            {
                AllowResize = false,
                DialogSize = new Size(550, 500),
                DialogTitle = ResourcesBureauBase.Select_Mother_Company,
                ShowInTaskBar = false,
                UseCloseButton = true,
                WindowStartupLocation = WindowStartupLocation.CenterOwner
            };

            // The chosen parent is written by the view model's OK command. Do itself returns
            // nothing and saves nothing.
            ShowDialogDefault.ShowDialog<SelectParentCompanyView>(dialogVm, dialogOptions);
        }
    }

}
