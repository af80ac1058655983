/*
 * Defines three splitter member names as constants equal to their identifiers and exposes each as
 * a PropertyPath created anew per read; the values equal those in CollapsibleSplitterVMMetadata.
 */
namespace Cyvevia.Base.Services.Metadata
{
    using System.Windows;
    
    public static class ICollapsibleSplitterVMMetadata
    {
        
        public const string ToggleDetailsCommand = "ToggleDetailsCommand";

        public const string TopPanel = "TopPanel";

        public const string BottomPanel = "BottomPanel";
        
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
