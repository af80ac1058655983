/*
 * Two string constants: "Do" and "CanHaveNonNullStartDate", each equal to its member name.
 */
namespace Cyvevia.Bureau.Data.Services.ClientOfficials.Tasks.Impl.Metadata
{
    public static class OfficialTypeCanHaveNonNullStartDateTaskMetadata
    {
        public const string Do = "Do";
        public const string CanHaveNonNullStartDate = "CanHaveNonNullStartDate";
    }
}
