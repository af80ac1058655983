/*
 * Holds the member names of a list view model as string constants whose values equal their
 * identifiers, plus PropertyPath getters for some of them so bindings can be set up without
 * literal strings.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics.Impl.Metadata
{
    public static class ListBaseVMMetadata
    {
        public const string CloseCurrentTabCmd = "CloseCurrentTabCmd";
        public const string OpenSubjectAsTabCmd = "OpenSubjectAsTabCmd";
        public const string RefreshTabCmd = "RefreshTabCmd";
        /// <summary>
        /// CloseCurrentTab, OpenSubjectAsTab and RefreshTab get no PropertyPath below and can be
        /// used only as strings.
        /// </summary>
        public const string CloseCurrentTab = "CloseCurrentTab";
        public const string OpenSubjectAsTab = "OpenSubjectAsTab";
        public const string RefreshTab = "RefreshTab";
        public const string IsCurrentlyShowing = "IsCurrentlyShowing";
    
        public static PropertyPath CloseCurrentTabCmdPath { get { return new PropertyPath(CloseCurrentTabCmd); } }
        public static PropertyPath OpenSubjectAsTabCmdPath { get { return new PropertyPath(OpenSubjectAsTabCmd); } }
        public static PropertyPath RefreshTabCmdPath { get { return new PropertyPath(RefreshTabCmd); } }
        public static PropertyPath IsCurrentlyShowingPath { get { return new PropertyPath(IsCurrentlyShowing); } }
    }
}
