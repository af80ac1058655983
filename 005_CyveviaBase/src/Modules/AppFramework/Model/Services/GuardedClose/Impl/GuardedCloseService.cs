/*
 * Keeps the set of objects whose closing must be guarded and closes them together. Null and
 * duplicate registrations are ignored. Closing first asks every item for a reason not to close;
 * only when none gives one are the items closed.
 */
using System.Collections.Generic;
using System.Linq;

namespace Cyvevia.Base.Modules.AppFramework.Model.Services.GuardedClose.Impl
{
    internal class GuardedCloseService : IGuardedCloseService
    {
        private readonly List<IGuardedClose> guardedItems;

        public GuardedCloseService()
        {
            guardedItems = new List<IGuardedClose>();
        }

        public void RegisterForGuard(IGuardedClose toBeGuarded)
        {
            if (toBeGuarded == null) return;

            if (guardedItems.Contains(toBeGuarded)) return;

            guardedItems.Add(toBeGuarded);
        }

        public void UnRegisterForGuard(IGuardedClose toBeUnGuarded)
        {
            if (toBeUnGuarded == null) return;

            if (guardedItems.Contains(toBeUnGuarded))
            {
                guardedItems.Remove(toBeUnGuarded);
            }
        }

        public bool GuardedCloseAll(out Dictionary<IGuardedClose, string> reasonsNotToClose)
        {
            // The snapshot is taken before the check, so items registering or unregistering while
            // closing do not disturb the close loop.
            var copyOfGuardedItems = guardedItems.Select(x => x).ToList();
            if (CanCloseAllGuarded(out reasonsNotToClose))
            {
                // All stops at the first item whose Close returns false, so later items are left
                // open and the result is false.
                return copyOfGuardedItems.All(guardedClose => guardedClose.Close());
            }
            return false;
        }

        private bool CanCloseAllGuarded(out Dictionary<IGuardedClose, string> reasonsNotToClose)
        {
            reasonsNotToClose = new Dictionary<IGuardedClose, string>();
            bool result = true;

            var copyOfGuardedItems = guardedItems.Select(x => x).ToList();

            foreach (var guardedClose in copyOfGuardedItems)
            {
                // A non-null reason blocks closing. Every item is still asked, so the dictionary
                // collects the reasons from all blocking items.
                var reason = guardedClose.CanBeSafelyClosed;
                if (reason != null)
                {
                    reasonsNotToClose.Add(guardedClose, reason);
                    result = false;
                }
            }
            return result;
        }
    }
}
