/*
 * One string constant, "Do", matching the method of ICopyClientOfficialsTask.
 */
namespace Cyvevia.Bureau.Data.Services.ClientOfficials.Tasks.Metadata
{
    public static class ICopyClientOfficialsTaskMetadata
    {
        public const string Do = "Do";
    }
}
