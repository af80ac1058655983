/*
 * Holds Do, the name shared by both ICanSaveSsnAsNewSubjectTask overloads.
 */
namespace Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Tasks.Metadata
{
    public static class ICanSaveSsnAsNewSubjectTaskMetadata
    {
        public const string Do = "Do";
    }
}
