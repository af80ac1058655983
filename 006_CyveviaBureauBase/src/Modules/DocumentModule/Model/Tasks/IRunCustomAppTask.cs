/*
 * Contract for a task run with a command and a client person; Do returns nothing.
 */
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks
{
    public interface IRunCustomAppTask
    {
        void Do(Command njCommand, Person client);
    }
}
