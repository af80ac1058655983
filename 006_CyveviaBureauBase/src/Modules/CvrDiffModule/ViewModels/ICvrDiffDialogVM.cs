/*
 * Yes/no dialog contract comparing remote registration data with a local Person. SetSources
 * supplies both sides, which RemoteInfo and LocalInfo expose, along with whether basic info
 * changes and the role changes.
 */
using System.Collections.Generic;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using Cyvevia.Bureau.Base.Services.AkReg;
using Cyvevia.Bureau.Base.Services.CVR;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.CvrDiffModule.ViewModels
{
    public interface ICvrDiffDialogVM : IYesNoCommands, ICanRequestClose
    {
        IRegInfo RemoteInfo { get; }
        Person LocalInfo { get; }
        bool IsBasicInfoUpdate { get; }
        IEnumerable<RoleInfo> RolesChanges { get; }

        void SetSources(IRegInfo remote, Person local);
    }
}
