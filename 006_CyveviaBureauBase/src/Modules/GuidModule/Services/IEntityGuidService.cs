/*
 * Contract that gives a string for an entity type and an id, either singly or for a sequence of
 * ids.
 */
using System.Collections.Generic;

using Cyvevia.Base.Enums;

namespace Cyvevia.Bureau.Base.Modules.GuidModule.Services
{
    public interface IEntityGuidService
    {
        string Get(GuidEntity entityType, int id);
        IEnumerable<string> Get(GuidEntity entityType, IEnumerable<int> ids);
    }
}
