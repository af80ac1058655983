/*
 * Checks whether a client may take a new person type id, reporting a message.
 */
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Tasks
{
    public interface ICanChangeClientTypeTask
    {
        bool Do(Person client, int newPersonTypeId, out string message);
    }
}
