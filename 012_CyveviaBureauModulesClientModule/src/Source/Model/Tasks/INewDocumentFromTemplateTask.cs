/*
 * Declares a task that creates a new document from a template for a client.
 */
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Tasks
{
    public interface INewDocumentFromTemplateTask
    {
        void Do(Person client);
    }
}
