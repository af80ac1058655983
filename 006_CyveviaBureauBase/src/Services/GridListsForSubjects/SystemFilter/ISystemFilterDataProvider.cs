/*
 * Supplies sets of client ids for system filters. It returns official ids for an administrator
 * through a given database context, with an overload that also takes an office id. It also returns
 * client ids and favorite client ids for an administrator key.
 */
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Contexts;
using System.Collections.Generic;

namespace Cyvevia.Bureau.Base.Services.GridListsForSubjects.SystemFilter
{
    public interface ISystemFilterDataProvider
    {
        IEnumerable<int> GetClientOfficialIds(IBureauDbContext context, int adminId);
        IEnumerable<int> GetClientOfficialIds(IBureauDbContext context, int adminId, int officeId);
        IEnumerable<int> GetClientIds(int adminFk);
        IEnumerable<int> GetFavoriteClientIds(int adminFk);
    }
}
