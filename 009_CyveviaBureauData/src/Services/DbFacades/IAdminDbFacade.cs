/*
 * Declares person lookups and saves for administrators, plus add, remove and update for
 * AdminFavorite items. Most members take the caller's IBureauDbContext, so their reads and writes
 * share that context. GetFirstSystemAdministrator takes none.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Services.DbFacades
{
    public interface IAdminDbFacade
    {

        /// <summary>
        /// Returns bool rather than throwing, so callers must check the result to learn whether the
        /// save went through.
        /// </summary>
        bool SaveAdministrator(IBureauDbContext context, Person person);
        IEnumerable<string> GetAdminsSignatures(IBureauDbContext context, IEnumerable<int> ids);
        /// <summary>
        /// isDeleted defaults to false, so a plain call passes false unless the caller asks for
        /// true.
        /// </summary>
        Person GetAdminById(IBureauDbContext context, int id, bool isDeleted = false);
        Person GetActiveAdminBySignature(IBureauDbContext context, string signature);
        string GetAdminPasswordBySignature(IBureauDbContext context, string signature);
        Person GetFirstSystemAdministrator();
        IEnumerable<Person> GetAllAdmins(IBureauDbContext context);
        Person GetAdminWithCustomFields(IBureauDbContext context, int id);

        /// <summary>
        /// adminId is nullable while clientId is not, so a favorite can be looked up with no admin
        /// id given.
        /// </summary>
        AdminFavorite GetAdminFavorite(IBureauDbContext context, int? adminId, int clientId);
        void RemoveAdminFavorite(IBureauDbContext context, AdminFavorite item);
        void AddAdminFavorite(IBureauDbContext context, AdminFavorite item);
        void UpdateAdminFavorite(IBureauDbContext context, AdminFavorite item);

    }
}
