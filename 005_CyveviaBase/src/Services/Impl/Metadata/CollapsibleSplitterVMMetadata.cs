/*
 * Defines collapsible splitter view-model member names as constants whose text equals their
 * identifiers, and builds PropertyPath objects for three of them. Those three paths give the same
 * text as the ones in ICollapsibleSplitterVMMetadata.
 */
namespace Cyvevia.Base.Services.Impl.Metadata
{
    using System.Windows;
    
    public static class CollapsibleSplitterVMMetadata
    {
        
        /// <summary>
        /// The lower-case and Backup names have no path getters; bottomPanel and BottomPanel differ
        /// only in case, so matching them needs an ordinal comparison.
        /// </summary>
        public const string bottomPanel = "bottomPanel";

        public const string bottomPanelBackup = "bottomPanelBackup";

        public const string topPanel = "topPanel";

        public const string topPanelBackup = "topPanelBackup";

        public const string ToggleDetailsCommand = "ToggleDetailsCommand";

        public const string TopPanel = "TopPanel";

        public const string BottomPanel = "BottomPanel";

        public const string MainCanExecute = "MainCanExecute";

        /// <summary>
        /// ToggleDetails is a separate value from ToggleDetailsCommand, and only the latter has a
        /// PropertyPath.
        /// </summary>
        public const string ToggleDetails = "ToggleDetails";
        
        public static PropertyPath ToggleDetailsCommandPath
        {
            get
            {
                return new PropertyPath(ToggleDetailsCommand);
            }
        }
        
        public static PropertyPath TopPanelPath
        {
            get
            {
                return new PropertyPath(TopPanel);
            }
        }
        
        public static PropertyPath BottomPanelPath
        {
            get
            {
                return new PropertyPath(BottomPanel);
            }
        }
    }
}
