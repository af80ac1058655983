/*
 * Yes-or-no check whether a Person's SSN may be saved as client.
 */
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Tasks
{
    public interface ICanSaveSsnAsNewClientTask
    {
        bool Do(Person subject);
    }
}
