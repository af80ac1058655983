/*
 * Declares one role entry with a custom type name, a non-nullable from and to date, and an
 * official type id; IOldStyleClientOfficial holds an array of these.
 */
using System;

namespace Cyvevia.Bureau.Data.Services.ClientOfficials
{
    public interface
        IOldBureauClientOfficialRole
    {
        string CustomTypeName { get; set; }
        DateTime FromDate { get; set; }
        DateTime ToDate { get; set; }
        int ClientOfficialTypeId { get; set; }
    }
}
