/*
 * Plain data holder for an official's role: a custom type name, a from/to date range and an
 * official type id.
 */
using System;

namespace Cyvevia.Bureau.Data.Services.ClientOfficials.Impl
{
    public class OldBureauClientOfficialRole : IOldBureauClientOfficialRole
    {
        public string CustomTypeName { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public int ClientOfficialTypeId { get; set; }
    }
}
