/*
 * Declares overloaded lookups that return sequences of integer ids for an administrator; several
 * names come in a variant that takes an IBureauDbContext and one that does not.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Contexts;

namespace Cyvevia.Bureau.Data.Services.SystemFilter
{
	public interface ISystemFilterDataProvider
	{
        IEnumerable<int> GetClientOfficialIds(IBureauDbContext context, int adminId);
        IEnumerable<int> GetClientOfficialIds(IBureauDbContext context, int adminId, int officeId);
        /// <summary>
        /// With one office id, a call binds to the int officeId overload, and with none, to the
        /// two-argument overload, because C# prefers a method's normal form over its params
        /// expansion.
        /// </summary>
        IEnumerable<int> GetClientOfficialIds(IBureauDbContext context, int adminId, params int[] officeIds);
        IEnumerable<int> GetClientIds(int adminFk);
        IEnumerable<int> GetClientIds(IBureauDbContext context, int adminFk);
        IEnumerable<int> GetFavoriteClientIds(int adminFk);
        IEnumerable<int> GetFavoriteClientIds(IBureauDbContext context, int adminFk);
        IEnumerable<int> GetOfficeClientIds(int? adminOfficeFk);
        IEnumerable<int> GetAdministratorOffices(int adminId);
        IEnumerable<int> GetAdministratorOffices(IBureauDbContext context, int adminId);
    }
}
