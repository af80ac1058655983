/*
 * Contract for a task that takes a command and a client person and returns nothing.
 */
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks
{
    public interface IRunAssociatedToFileCopyFirstTask
    {
        void Do(Command njCommand, Person client);
    }
}
