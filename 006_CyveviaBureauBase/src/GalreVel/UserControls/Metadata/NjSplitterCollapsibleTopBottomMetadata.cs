/*
 * Stores member names of the collapsible top and bottom splitter as constants equal to their
 * identifiers. Each bare name gets a Path property that builds a new single-step PropertyPath on
 * every read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.GalreVel.UserControls.Metadata
{
    public static class NjSplitterCollapsibleTopBottomMetadata
    {
        /// <summary>
        /// The three names ending in Property are plain text; their bare counterparts SplitterVM,
        /// TopContent and BottomContent are the ones given paths.
        /// </summary>
        public const string SplitterVMProperty = "SplitterVMProperty";
        public const string TopContentProperty = "TopContentProperty";
        public const string BottomContentProperty = "BottomContentProperty";

        public const string DefaultSplitterVM = "DefaultSplitterVM";
        public static PropertyPath DefaultSplitterVMPath => new PropertyPath(DefaultSplitterVM);

        public const string DefaultGridLength = "DefaultGridLength";
        public static PropertyPath DefaultGridLengthPath => new PropertyPath(DefaultGridLength);

        public const string SplitterVM = "SplitterVM";
        public static PropertyPath SplitterVMPath => new PropertyPath(SplitterVM);

        public const string TopContent = "TopContent";
        public static PropertyPath TopContentPath => new PropertyPath(TopContent);

        public const string BottomContent = "BottomContent";
        public static PropertyPath BottomContentPath => new PropertyPath(BottomContent);
    }
}
