/*
 * Holds one name constant, Mgr, for the assignment task module's container setup.
 */
namespace Cyvevia.Bureau.Base.Modules.AssignmentTaskModule.Setup.Metadata
{
    #region UnityForAssignmentTaskMetadata
    public static class UnityForAssignmentTaskMetadata
    {
        public const string Mgr = "Mgr";
    }
    #endregion //UnityForAssignmentTaskMetadata
}
