/*
 * One string constant, "Do", matching the method of IGetOfficialElectionStatusTask.
 */
namespace Cyvevia.Bureau.Data.Services.ClientOfficials.Tasks.Metadata
{
    public static class IGetOfficialElectionStatusTaskMetadata
    {
        public const string Do = "Do";
    }
}
