/*
 * One string constant, "Do", matching the method name of IDeleteClientOfficialsTask.
 */
namespace Cyvevia.Bureau.Data.Services.ClientOfficials.Tasks.Impl.Metadata
{
    public static class DeleteClientOfficialsTaskMetadata
    {
        public const string Do = "Do";
    }
}
