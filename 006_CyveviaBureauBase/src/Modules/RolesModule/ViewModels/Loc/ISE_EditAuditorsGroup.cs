/*
 * Extends IClientOfficialGroupBase with six settable bound properties, each wrapping an
 * IOfficialListVM, so the auditors group exposes one list view model per official kind.
 */
using System.Diagnostics.Contracts;
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc
{
    public interface ISE_EditAuditorsGroup : IClientOfficialGroupBase
    {
        /// <summary>
        /// All six members share one shape, so adding a kind here means adding one more
        /// IBoundProperty of IOfficialListVM.
        /// </summary>
        IBoundProperty<IOfficialListVM> OfficialsRevisorListVMB { get; set; }
        IBoundProperty<IOfficialListVM> OfficialsRevisorsSuppleantListVMB { get; set; }
        IBoundProperty<IOfficialListVM> OfficialsMainRevisorListVMB { get; set; }
        IBoundProperty<IOfficialListVM> OfficialsLekmannaRevisorListVMB { get; set; }
        IBoundProperty<IOfficialListVM> OfficialsLekmannaRevisorSuppleantListVMB { get; set; }
        IBoundProperty<IOfficialListVM> OfficialsRevisionsbolagListVMB { get; set; }
    }
}
