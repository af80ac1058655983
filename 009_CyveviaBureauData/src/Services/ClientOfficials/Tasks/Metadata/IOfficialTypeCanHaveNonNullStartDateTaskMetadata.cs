/*
 * One string constant, "Do", matching the method of IOfficialTypeCanHaveNonNullStartDateTask.
 */
namespace Cyvevia.Bureau.Data.Services.ClientOfficials.Tasks.Metadata
{
    public static class IOfficialTypeCanHaveNonNullStartDateTaskMetadata
    {
        public const string Do = "Do";
    }
}
