/*
 * Holds the name constant for the service interface's single member, ReturnDefaultView.
 */
namespace Cyvevia.Bureau.Base.Modules.AssignmentTaskModule.Setup.Metadata
{
    #region IAssignmentTaskServiceMetadata
    public static class IAssignmentTaskServiceMetadata
    {
        public const string ReturnDefaultView = "ReturnDefaultView";
    }
    #endregion //IAssignmentTaskServiceMetadata
}
