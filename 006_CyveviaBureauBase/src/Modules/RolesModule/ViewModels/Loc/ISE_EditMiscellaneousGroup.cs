/*
 * Extends IClientOfficialGroupBase with seven settable bound properties, each wrapping an
 * IOfficialListVM, one per official kind in the miscellaneous group.
 */
using System.Diagnostics.Contracts;
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc
{
    public interface ISE_EditMiscellaneousGroup : IClientOfficialGroupBase
    {
        /// <summary>
        /// The list view models are typed only as IOfficialListVM, so all seven lists share one
        /// interface whatever official kind they hold.
        /// </summary>
        IBoundProperty<IOfficialListVM> OfficialsContactPersonListVMB { get; set; }
        IBoundProperty<IOfficialListVM> OfficialsInvoiceReferenceListVMB { get; set; }
        IBoundProperty<IOfficialListVM> OfficialsLiquidatorListVMB { get; set; }
        IBoundProperty<IOfficialListVM> OfficialsNextOfKinListVMB { get; set; }
        IBoundProperty<IOfficialListVM> OfficialsOtherListVMB { get; set; }
        IBoundProperty<IOfficialListVM> OfficialsLawyerListVMB { get; set; }
        IBoundProperty<IOfficialListVM> OfficialsBankerListVMB { get; set; }
    }
}
