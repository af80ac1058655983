using System;
using Cyvevia.Base.Services.DialogService;
using Cyvevia.Bureau.Base.Services.StructuredInfo.LkfDialog;
using Cyvevia.Bureau.Base.Services.StructuredInfo.Municipality;
using Cyvevia.Bureau.Base.Services.StructuredInfo.Setup;
using Cyvevia.Bureau.Base.Services.StructuredInfo.SniDialog;
using Cyvevia.Bureau.Base.Services.StructuredInfo.TaxOfficeDialog;
using Cyvevia.Bureau.Client.Views;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.Operations;
using Microsoft.Practices.Unity;
using static Cyvevia.Base.Services.DialogService.DialogProvider;

namespace Cyvevia.Bureau.Client
{
    /// <summary>
    /// The structured-info dialogs (LKF, SNI, tax office, municipality): each goes to its dialog
    /// service, resolved from a child container set up by UnityForStructuredInfo. The service shows
    /// the dialog and writes the choice onto the object handed in.
    /// </summary>
    public partial class AppServices
    {
        private IUnityContainer structuredInfoContainer;

        private IUnityContainer StructuredInfo
        {
            get
            {
                if (structuredInfoContainer == null)
                {
                    structuredInfoContainer = UnityForStructuredInfo.Mgr.Decorate(container.CreateChildContainer());
                }
                return structuredInfoContainer;
            }
        }

        public void ShowLkfDialog(Person person)
        {
            StructuredInfo.Resolve<ILkfDialogService>().Show(person);
        }

        public void ShowSniDialog(Person person)
        {
            StructuredInfo.Resolve<ISniDialogService>().Show(person);
        }

        public void ShowTaxOfficeDialog(object objectWithTaxOffice)
        {
            StructuredInfo.Resolve<ITaxOfficeDialogService>().Show(objectWithTaxOffice);
        }

        public void ShowMunicipalityDialog(Person person)
        {
            StructuredInfo.Resolve<IMunicipalityDialogService>().Show(person);
        }

        /// <summary>
        /// The simplified status list of one client's operations of one type (the caller passes the
        /// operation type) in one fiscal year, or in all years for 0; answers whether it was saved.
        /// </summary>
        public object ShowIKryssDialog(int clientId, int periodTypeId, int fiscalYearId = 0)
        {
            using (var viewModel = new IKryssVM(container.Resolve<IBureauDbContext>(), container.Resolve<IOperationBaseClosedInfoService>(), ActiveAdministratorId.GetValueOrDefault(), clientId, periodTypeId, fiscalYearId))
            {
                ShowDialogDefault.ShowDialog<IKryssView>(viewModel, new DialogProvider.DialogOptions { AllowResize = true });
                return viewModel.ReturnedOnClose;
            }
        }

        /// <summary>The exception of a member whose view no part declares.</summary>
        private static NotSupportedException ViewDeclaredNowhere(string view)
        {
            return new NotSupportedException("The " + view + " is not part of this build.");
        }
    }
}
