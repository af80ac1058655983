using System;
using Cyvevia.Bureau.Base.Services.StructuredInfo.LkfDialog;
using Cyvevia.Bureau.Base.Services.StructuredInfo.Municipality;
using Cyvevia.Bureau.Base.Services.StructuredInfo.Setup;
using Cyvevia.Bureau.Base.Services.StructuredInfo.SniDialog;
using Cyvevia.Bureau.Base.Services.StructuredInfo.TaxOfficeDialog;
using Cyvevia.Bureau.Data.Entities.Impl;
using Microsoft.Practices.Unity;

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
        /// The simplified status list of one client's operation type and fiscal year. Its view and
        /// view model are declared nowhere in the parts, so there is nothing to show.
        /// </summary>
        public object ShowIKryssDialog(int clientId, int periodTypeId, int fiscalYearId = 0)
        {
            throw ViewDeclaredNowhere("IKryss (simplified status list) dialog");
        }

        /// <summary>The exception of a member whose view no part declares.</summary>
        private static NotSupportedException ViewDeclaredNowhere(string view)
        {
            return new NotSupportedException("The " + view + " is not part of this build.");
        }
    }
}
