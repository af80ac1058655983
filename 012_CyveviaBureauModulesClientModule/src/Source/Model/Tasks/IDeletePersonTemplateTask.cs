/*
 * Declares a task that deletes the given person template.
 */
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Tasks
{
    public interface IDeletePersonTemplateTask
    {
        void Do(PersonTemplate personTemplate);
    }
}
