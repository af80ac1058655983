/*
 * One string constant, "Do", matching the method of IDeleteClientOfficialsTask.
 */
namespace Cyvevia.Bureau.Data.Services.ClientOfficials.Tasks.Metadata
{
    public static class IDeleteClientOfficialsTaskMetadata
    {
        public const string Do = "Do";
    }
}
