/*
 * Extends IClientOfficialGroupBase with four settable bound properties of IOfficialListVM, one per
 * relation kind in the family group; as in the management group, the names end in ListB, not
 * ListVMB.
 */
using System.Diagnostics.Contracts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Entities;
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc
{
    public interface ISE_EditFamilyGroup : IClientOfficialGroupBase
    {
        IBoundProperty<IOfficialListVM> OfficialsHusbandAndWifeListB { get; set; }
        IBoundProperty<IOfficialListVM> OfficialsLivingTogetherListB { get; set; }
        IBoundProperty<IOfficialListVM> OfficialsOtherPairRelationListB { get; set; }
        IBoundProperty<IOfficialListVM> OfficialsOtherFamilyRelationListB { get; set; }
    }
}
