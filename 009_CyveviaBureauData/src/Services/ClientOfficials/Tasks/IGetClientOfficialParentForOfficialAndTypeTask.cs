/*
 * Declares a query for ClientOfficial rows by official id, official type id and a date range, plus
 * two mother and daughter company helpers.
 */
using System;
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Services.ClientOfficials.Tasks
{
    public interface IGetClientOfficialParentForOfficialAndTypeTask
    {
        ICollection<ClientOfficial> Do(IBureauDbContext dbContext, int officialId, int officialTypeEnumid,
            DateTime startDate, DateTime endDate);


        /// <summary>
        /// Nullable result, so a caller must handle the case where no mother company id comes back.
        /// </summary>
        int? GetCurrentMotherCompanyId(int daughterCompanyId);

        /// <summary>
        /// Takes no context, unlike Do, so it does not share a caller's unit of work.
        /// </summary>
        void AddDaughterCompanyIfNotExists(int mothercompanyId, int daughterCompanyId);

    }
}
