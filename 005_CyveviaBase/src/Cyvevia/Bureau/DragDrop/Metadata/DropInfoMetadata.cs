/*
 * Lists ten drop-information member names as constants whose text is the identifier itself, with
 * one PropertyPath getter per constant. The getters build paths by wrapping the constants, so
 * nothing is cached and two reads of the same getter return separate objects.
 */
namespace Cyvevia.Bureau.DragDrop.Metadata
{
    using System.Windows;
    
    public static class DropInfoMetadata
    {
        
        public const string Data = "Data";

        public const string DragInfo = "DragInfo";

        /// <summary>
        /// DropTargetAdorner has the same text as DragDropMetadata.DropTargetAdorner, so a string
        /// comparison alone cannot tell which class supplied the value.
        /// </summary>
        public const string DropTargetAdorner = "DropTargetAdorner";

        public const string Effects = "Effects";

        public const string InsertIndex = "InsertIndex";

        public const string TargetCollection = "TargetCollection";

        public const string TargetItem = "TargetItem";

        public const string VisualTarget = "VisualTarget";

        public const string VisualTargetItem = "VisualTargetItem";

        /// <summary>
        /// VisualTarget, VisualTargetItem and VisualTargetOrientation all share the VisualTarget
        /// prefix, so matching against these names has to be exact.
        /// </summary>
        public const string VisualTargetOrientation = "VisualTargetOrientation";
        
        /// <summary>
        /// Some getters use the bare constant and others the DropInfoMetadata prefix; both forms
        /// resolve to the same field of this class and give identical paths.
        /// </summary>
        public static PropertyPath DataPath
        {
            get
            {
                return new PropertyPath(Data);
            }
        }
        
        public static PropertyPath DragInfoPath
        {
            get
            {
                return new PropertyPath(DropInfoMetadata.DragInfo);
            }
        }
        
        public static PropertyPath DropTargetAdornerPath
        {
            get
            {
                return new PropertyPath(DropInfoMetadata.DropTargetAdorner);
            }
        }
        
        public static PropertyPath EffectsPath
        {
            get
            {
                return new PropertyPath(Effects);
            }
        }
        
        public static PropertyPath InsertIndexPath
        {
            get
            {
                // For instance, InsertIndexPath produces a path with the text "InsertIndex", which
                // WPF parses as a single property step.
                return new PropertyPath(InsertIndex);
            }
        }
        
        public static PropertyPath TargetCollectionPath
        {
            get
            {
                return new PropertyPath(TargetCollection);
            }
        }
        
        public static PropertyPath TargetItemPath
        {
            get
            {
                return new PropertyPath(TargetItem);
            }
        }
        
        public static PropertyPath VisualTargetPath
        {
            get
            {
                return new PropertyPath(VisualTarget);
            }
        }
        
        public static PropertyPath VisualTargetItemPath
        {
            get
            {
                return new PropertyPath(VisualTargetItem);
            }
        }
        
        public static PropertyPath VisualTargetOrientationPath
        {
            get
            {
                return new PropertyPath(VisualTargetOrientation);
            }
        }
    }
}
