/*
 * Holds the name of the task's Do method as a string constant.
 */
namespace Cyvevia.Bureau.Data.Services.DbFacades.Tasks.Impl.Metadata
{
    public static class ValidationDuplicateSignatureTaskMetadata
    {
        public const string Do = "Do";
    }
}
