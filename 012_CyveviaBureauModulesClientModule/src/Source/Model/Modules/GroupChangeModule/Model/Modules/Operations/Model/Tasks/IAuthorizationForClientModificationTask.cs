/*
 * Exposes two separate yes/no checks, Denied and Granted, on whether a selected client may be
 * modified.
 */
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Tasks
{
    public interface IAuthorizationForClientModificationTask
    {
        bool Denied(ISelectedClientVM selectedClientVM);

        bool Granted(ISelectedClientVM selectedClientVM);
    }
}
