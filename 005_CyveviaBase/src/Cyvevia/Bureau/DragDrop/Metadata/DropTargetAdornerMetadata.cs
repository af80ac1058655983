/*
 * Holds four member-name strings equal to their identifiers and a single PropertyPath getter,
 * which wraps DropInfo and returns a new path each time it is read.
 */
namespace Cyvevia.Bureau.DragDrop.Metadata
{
    using System.Windows;
    
    public static class DropTargetAdornerMetadata
    {
        
        public const string Detatch = "Detatch";

        public const string DropInfo = "DropInfo";

        public const string Create = "Create";

        public const string m_AdornerLayer = "m_AdornerLayer";
        
        public static PropertyPath DropInfoPath
        {
            get
            {
                return new PropertyPath(DropTargetAdornerMetadata.DropInfo);
            }
        }
    }
}
