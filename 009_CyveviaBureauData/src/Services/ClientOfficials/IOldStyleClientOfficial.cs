/*
 * Declares a flat shape for one client official: A and B stock counts, votes, dates, a person
 * guid, type ids and five yes-or-no flags. All dates are non-nullable DateTime, so this shape
 * cannot itself carry a missing date. Roles beyond the flags travel in ClientOfficialRoleList.
 */
using System;

namespace Cyvevia.Bureau.Data.Services.ClientOfficials
{
    public interface IOldStyleClientOfficial
    {

        int NumberOfAStocks { get; set; }
        int NumberOfBStocks { get; set; }
        int Votes { get; set; }
        string CustomText { get; set; }
        DateTime FromDate { get; set; }
        DateTime ToDate { get; set; }
        string PersonGuid { get; set; }
        DateTime ElectionDate { get; set; }
        
        int ElectionStatusId { get; set; }
        int CompanyRoleTypeId { get; set; }
        int AuditorTypeId { get; set; }
        int PresidentTypeId { get; set; }
        bool IsChairman { get; set; }
        bool IsContactPerson { get; set; }
        bool IsSignatureHolder { get; set; }
        bool IsServiceablePerson { get; set; }
        bool IsWorkerRepresentative { get; set; }
        /// <summary>
        /// An array, so it may be null or empty; each entry carries its own from and to date
        /// separate from the official's.
        /// </summary>
        IOldBureauClientOfficialRole[] ClientOfficialRoleList { get; set; }
    }
}
