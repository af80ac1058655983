using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Data.Services.ClientOfficials.Tasks
{
    /// <summary>
    /// Checks if a official type can have a non null start date
    /// </summary>
    public interface IOfficialTypeCanHaveNonNullStartDateTask
    {
        /// <summary>
        /// Both overloads answer the same question, one for the enum and one for a raw id.
        /// </summary>
        bool Do(OfficialTypeEnum officialTypeEnum);
        bool Do(int officialTypeId);

    }
}
