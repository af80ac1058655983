/*
 * Extends IClientOfficialGroupBase with seven settable bound properties of IOfficialListVM, one
 * per official kind in the ownership group.
 */
using System.Diagnostics.Contracts;
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc
{
    public interface ISE_EditOwnershipGroup : IClientOfficialGroupBase
    {
        /// <summary>
        /// The daughter company list belongs to this group, while both instance interfaces place
        /// OfficialsDaughterCompanyB under a Miscellaneous region; regions do not affect the types.
        /// </summary>
        IBoundProperty<IOfficialListVM> OfficialsDaughterCompanyListVMB { get; set; }
        IBoundProperty<IOfficialListVM> OfficialsSoleProprietorshipListVMB { get; set; }
        IBoundProperty<IOfficialListVM> OfficialsShareHolderListVMB { get; set; }
        IBoundProperty<IOfficialListVM> OfficialsBolagsmanListVMB { get; set; }
        IBoundProperty<IOfficialListVM> OfficialsKommanditDelagareListVMB { get; set; }
        IBoundProperty<IOfficialListVM> OfficialsKomplementarListVMB { get; set; }
        IBoundProperty<IOfficialListVM> OfficialsVerkligHuvudmanListVMB { get; set; }
    }
}
