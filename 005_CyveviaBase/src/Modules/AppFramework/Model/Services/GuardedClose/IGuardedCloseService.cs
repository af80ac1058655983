/*
 * Declares a registry of IGuardedClose parts and a close-all call that returns a bool and gives
 * back a reason for each part.
 */
using System.Collections.Generic;

namespace Cyvevia.Base.Modules.AppFramework.Model.Services.GuardedClose
{
    public interface IGuardedCloseService
    {
        void RegisterForGuard(IGuardedClose toBeGuarded);
        void UnRegisterForGuard(IGuardedClose toBeUnGuarded);
        bool GuardedCloseAll(out Dictionary<IGuardedClose, string> reasonsNotToClose);
    }
}
