/*
 * Activates or deactivates a CheckPoint; flags choose whether to save and show dialogs, and it
 * returns a bool plus an error message.
 */
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Tasks
{
    public interface IActivateInActivateCheckPointTask
    {
        bool Do(CheckPoint checkPoint, IBureauDbContext context, bool saveChanges, bool showDialogs, out string errorMessage);
    }
}
