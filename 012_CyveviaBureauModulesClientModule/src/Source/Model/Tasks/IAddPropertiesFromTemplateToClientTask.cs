/*
 * Declares a task that copies a person template's properties onto a client within a given database
 * context.
 */
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Tasks
{
    public interface IAddPropertiesFromTemplateToClientTask
    {
        void Do(PersonTemplate personTemplate, Person client, IBureauDbContext context);
    }
}
