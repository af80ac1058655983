/*
 * Contract giving official types in an upward relation as entities, and equal-relation types only
 * as ids.
 */
using Cyvevia.Bureau.Data.Entities.Impl;
using System.Collections.Generic;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.Model.Officials
{
    public interface IOfficialTypeRelationsService
    {
        IEnumerable<OfficialType> GetUpwardRelationOfficialTypes();

        IEnumerable<int> GetEqualRelationOfficialTypeIds();
    }
}
