/*
 * Holds Do, the single method name of ICanSaveSsnAsNewAdministratorTask.
 */
namespace Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Tasks.Metadata
{
    public static class ICanSaveSsnAsNewAdministratorTaskMetadata
    {
        public const string Do = "Do";
    }
}
