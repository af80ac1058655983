/*
 * Contract to show a merge dialog for a person, with delete and deactivate flags.
 */
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.MergeModule.Model.Tasks
{
    public interface IShowPersonMergeDialogTask
    {
        void Do(Person person, bool isDeletePerson, bool isDeactivatePerson);
    }
}
