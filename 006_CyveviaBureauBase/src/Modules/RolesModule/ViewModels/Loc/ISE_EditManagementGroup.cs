/*
 * Extends IClientOfficialGroupBase with five settable bound properties of IOfficialListVM for the
 * management group; the members end in ListB, so bindings must use these exact names, not the
 * ListVMB pattern of other groups.
 */
using System.Diagnostics.Contracts;
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc
{
    public interface ISE_EditManagementGroup : IClientOfficialGroupBase
    {
        IBoundProperty<IOfficialListVM> OfficialsVDListB { get; set; }
        IBoundProperty<IOfficialListVM> OfficialsViceVDListB { get; set; }
        IBoundProperty<IOfficialListVM> OfficialsFirmatecknareListB { get; set; }
        IBoundProperty<IOfficialListVM> OfficialsExternFirmatecknareListB { get; set; }
        IBoundProperty<IOfficialListVM> OfficialsDelgivningsmottagareListB { get; set; }
    }
}
