/*
 * Declares an asynchronous task for a client; callers await the returned Task.
 */
using Cyvevia.Bureau.Data.Entities.Impl;
using System.Threading.Tasks;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Tasks
{
    public interface IProfessionalDocumentTemplateTask
    {
        Task Do(Person client);
    }
}
