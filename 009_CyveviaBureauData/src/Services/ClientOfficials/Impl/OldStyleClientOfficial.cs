/*
 * Holds, in settable properties, one official in the older flat form: share counts, votes, free
 * text, a date span, election details, type ids, role flags and an array of role entries, with no
 * logic or validation of its own.
 */
using System;

namespace Cyvevia.Bureau.Data.Services.ClientOfficials.Impl
{
    public class OldStyleClientOfficial : IOldStyleClientOfficial
    {
        public int NumberOfAStocks { get; set; }

        public int NumberOfBStocks { get; set; }

        public int Votes { get; set; }

        public string CustomText { get; set; }

        public DateTime FromDate { get; set; }

        public DateTime ToDate { get; set; }
        public string PersonGuid { get; set; }
        public DateTime ElectionDate { get; set; }
        public int ElectionStatusId { get; set; }
        public int CompanyRoleTypeId { get; set; }
        public int AuditorTypeId { get; set; }
        public int PresidentTypeId { get; set; }
        public bool IsChairman { get; set; }
        public bool IsContactPerson { get; set; }
        public bool IsSignatureHolder { get; set; }
        public bool IsServiceablePerson { get; set; }
        public bool IsWorkerRepresentative { get; set; }
        /// <summary>
        /// Stays null unless a caller assigns it; no empty array is created here.
        /// </summary>
        public IOldBureauClientOfficialRole[] ClientOfficialRoleList { get; set; }
    }
}
