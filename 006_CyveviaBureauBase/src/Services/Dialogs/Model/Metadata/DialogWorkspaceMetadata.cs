/*
 * Holds string constants equal to their identifiers for the dialog workspace, with nested classes
 * for simple Ok and YesNo messages.
 */
namespace Cyvevia.Bureau.Base.Services.Dialogs.Model.Metadata
{
    public static class DialogWorkspaceMetadata
    {
        public const string currentDialog = "currentDialog";
        public const string ShowView = "ShowView";
        public const string CloseActiveWorkspace = "CloseActiveWorkspace";

        public static class SimpleMessageMetadata
        {
            public static class OkMetadata
            {
                public const string Show = "Show";
            }

            /// <summary>
            /// Show appears in both OkMetadata and YesNoMetadata with the same value, so only the
            /// nesting path tells them apart.
            /// </summary>
            public static class YesNoMetadata
            {
                public const string UserPickedYes = "UserPickedYes";
                public const string UserPickedNo = "UserPickedNo";
                public const string Show = "Show";
            }
        }
    }
}
