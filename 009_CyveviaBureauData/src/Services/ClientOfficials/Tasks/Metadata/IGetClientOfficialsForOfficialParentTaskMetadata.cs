/*
 * One string constant, "Do", matching the method of IGetClientOfficialsForOfficialParentTask.
 */
namespace Cyvevia.Bureau.Data.Services.ClientOfficials.Tasks.Metadata
{
    public static class IGetClientOfficialsForOfficialParentTaskMetadata
    {
        public const string Do = "Do";
    }
}
