/*
 * Declares conversion between the flat IOldStyleClientOfficial shape and ClientOfficial rows, plus
 * queries and edits on those rows. FromDbOfficials builds one old-style official from stored rows
 * for a person, a date range, a parent official and two sets of type ids. ToDbOfficials turns one
 * old-style official into a list of rows for a person and optional dates. The guid-based Add and
 * Delete methods take only a client guid and open no shared context, while the later members take
 * the caller's IBureauDbContext.
 */
using System;
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.ClientOfficials;

namespace Cyvevia.Bureau.Data.Services.DbFacades
{
    public interface IClientOfficialDbFacade
    {
        /// <summary>
        /// All three dates are nullable; fallbackStartDateForNonNullDate is a separate value from
        /// startDate, and returnNullDateOnNonAuditor is a flag passed with them.
        /// </summary>
        bool AddClientOfficial(string clientGuid, bool returnNullDateOnNonAuditor, IOldStyleClientOfficial oldStyleClientOfficial, DateTime? startDate, DateTime? endDate, DateTime? fallbackStartDateForNonNullDate);
        /// <summary>
        /// Receives both ids and entities for client and person, nullable where given, along with
        /// the same flag and three dates as AddClientOfficial.
        /// </summary>
        void AddOfficialNoDbLookup(int? clientId, IOldStyleClientOfficial oldStyleClientOfficial, int? personId, Person client, Person person, bool returnNullDateOnNonAuditor, DateTime? startDate, DateTime? endDate, DateTime? fallbackStartDateForNonNullDate);

        bool DeleteClientOfficial(string clientGuid, IOldStyleClientOfficial oldStyleClientOfficial, DateTime? startDate, DateTime? endDate);

        /// <summary>
        /// The upward and equal type id sequences decide which stored rows count; the method
        /// returns a single old-style official.
        /// </summary>
        IOldStyleClientOfficial FromDbOfficials(IBureauDbContext dbContext, string personGuid, int officialPersonId, DateTime? startDate, DateTime? endDate, int parentOfficialId, IEnumerable<int> upwardOfficialTypeIds, IEnumerable<int> equalOfficialTypeIds);
        List<ClientOfficial> ToDbOfficials(IOldStyleClientOfficial oldStyleClientOfficial, int personId, DateTime? fromDate, DateTime? toDate);
        /// <summary>
        /// Gives an old-style official for the guid alone, with no context and no date range.
        /// </summary>
        IOldStyleClientOfficial GetEmptyOldStyleOfficial(string personGuid);
        int GetOldOwnerTypeId();
        List<Person> GetOfficialsForClient(IBureauDbContext dbContext, int clientId, DateTime? startDate, DateTime? endDate);


        /// <summary>
        /// Same upward and equal type filters as FromDbOfficials, but returns only official ids.
        /// </summary>
        List<int> GetOfficialIdsForClient(IBureauDbContext dbContext, int clientId, DateTime? startDate, DateTime? endDate, IEnumerable<int> upwardOfficialTypeIds, IEnumerable<int> equalOfficialTypeIds);


        IEnumerable<ClientOfficial> GetClientsOfficialsWithTypesAndParent(IBureauDbContext context, int id);
        ClientOfficial GetClientOfficialById(IBureauDbContext context, int id);
        void AddClientOfficial(IBureauDbContext context, ClientOfficial official);
        void RemoveClientOfficial(IBureauDbContext context, ClientOfficial official);
        /// <summary>
        /// Takes upward type ids as a List, unlike the IEnumerable used by FromDbOfficials.
        /// </summary>
        IEnumerable<ClientOfficial> GetUpwardRolesForClientOfficial(IBureauDbContext context, int officialId, List<int> upwardClientOfficialEnumIds);
        List<ClientOfficial> GetAllOfficialsForClient(IBureauDbContext dbContext, int clientId);


        /// <summary>
        /// Same parameters as GetUpwardRolesForClientOfficial, declared as a separate member.
        /// </summary>
        IEnumerable<ClientOfficial> GetUpwardRolesForClient(IBureauDbContext context, int officialId, List<int> upwardClientOfficialEnumIds);
    }
}
