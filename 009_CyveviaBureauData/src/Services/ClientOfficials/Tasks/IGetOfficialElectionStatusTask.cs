/*
 * Declares a lookup of one official's election status for a FiscalYear, returning one of three
 * enum values.
 */
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Services.ClientOfficials.Tasks
{
    public interface IGetOfficialElectionStatusTask
    {
        OfficialElectionStatusEnum Do(int clientOfficialId, FiscalYear fiscalYear);

    }

    /// <summary>
    /// With no explicit numbers, C# gives these 0, 1 and 2 in declared order, so reordering or
    /// inserting members changes any stored numeric value.
    /// </summary>
    public enum OfficialElectionStatusEnum
    {
        NewlyElected,
        ReElected,
        Resigned
    }
}
