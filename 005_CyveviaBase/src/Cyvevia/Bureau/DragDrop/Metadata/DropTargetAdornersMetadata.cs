/*
 * Defines the names Highlight and Insert as constants whose values match the identifiers, and
 * exposes each one as a PropertyPath created anew on every read; no state is kept.
 */
namespace Cyvevia.Bureau.DragDrop.Metadata
{
    using System.Windows;
    
    public static class DropTargetAdornersMetadata
    {

        public const string Highlight = "Highlight";

        public const string Insert = "Insert";
        
        public static PropertyPath HighlightPath
        {
            get
            {
                return new PropertyPath(Highlight);
            }
        }
        
        public static PropertyPath InsertPath
        {
            get
            {
                return new PropertyPath(Insert);
            }
        }
    }
}
