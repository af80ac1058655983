/*
 * Name constants for the assignment task service implementation: lowercase names for its container
 * and its default list view and view model fields, plus the default view method, the load and
 * unload handlers and the currently-showing setter.
 */
namespace Cyvevia.Bureau.Base.Modules.AssignmentTaskModule.Setup.Impl.Metadata
{
    #region AssignmentTaskServiceMetadata
    public static class AssignmentTaskServiceMetadata
    {
        public const string container = "container";
        public const string defaultClientAssignmentTaskListView = "defaultClientAssignmentTaskListView";
        public const string defaultClientAssignmentTaskListVM = "defaultClientAssignmentTaskListVM";
        public const string ReturnDefaultView = "ReturnDefaultView";
        public const string Unloaded = "Unloaded";
        public const string Loaded = "Loaded";
        public const string TrySetIsCurrentlyShowing = "TrySetIsCurrentlyShowing";
    }
    #endregion //AssignmentTaskServiceMetadata
}
