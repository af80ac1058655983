/*
 * Provides the names of nine drag-information members as constants equal to their own identifiers,
 * and a PropertyPath getter for each of them. Each getter wraps the matching constant, so
 * DataPath, for example, yields a path whose text is "Data"; the getters allocate a new path every
 * time they are read.
 */
namespace Cyvevia.Bureau.DragDrop.Metadata
{
    using System.Windows;
    
    public static class DragInfoMetadata
    {

        /// <summary>
        /// Data and Effects have the same text as the same-named constants in DropInfoMetadata, so
        /// the strings compare equal even though the fields belong to different classes.
        /// </summary>
        public const string Data = "Data";

        public const string DragStartPosition = "DragStartPosition";

        public const string Effects = "Effects";

        public const string MouseButton = "MouseButton";

        public const string SourceCollection = "SourceCollection";

        public const string SourceItem = "SourceItem";

        /// <summary>
        /// SourceItems differs from SourceItem only by the trailing s; an exact ordinal comparison
        /// keeps the two apart.
        /// </summary>
        public const string SourceItems = "SourceItems";

        public const string VisualSource = "VisualSource";

        /// <summary>
        /// VisualSourceItem begins with VisualSource, so a prefix test such as
        /// StartsWith("VisualSource") would match both; only an exact comparison tells them apart.
        /// </summary>
        public const string VisualSourceItem = "VisualSourceItem";
        
        /// <summary>
        /// Every getter in this class follows this pattern: it passes the qualified constant to the
        /// PropertyPath constructor and returns the result without caching it.
        /// </summary>
        public static PropertyPath DataPath
        {
            get
            {
                return new PropertyPath(DragInfoMetadata.Data);
            }
        }
        
        public static PropertyPath DragStartPositionPath
        {
            get
            {
                return new PropertyPath(DragInfoMetadata.DragStartPosition);
            }
        }
        
        public static PropertyPath EffectsPath
        {
            get
            {
                return new PropertyPath(DragInfoMetadata.Effects);
            }
        }
        
        public static PropertyPath MouseButtonPath
        {
            get
            {
                return new PropertyPath(DragInfoMetadata.MouseButton);
            }
        }
        
        public static PropertyPath SourceCollectionPath
        {
            get
            {
                return new PropertyPath(DragInfoMetadata.SourceCollection);
            }
        }
        
        public static PropertyPath SourceItemPath
        {
            get
            {
                return new PropertyPath(DragInfoMetadata.SourceItem);
            }
        }
        
        public static PropertyPath SourceItemsPath
        {
            get
            {
                return new PropertyPath(DragInfoMetadata.SourceItems);
            }
        }
        
        public static PropertyPath VisualSourcePath
        {
            get
            {
                return new PropertyPath(DragInfoMetadata.VisualSource);
            }
        }
        
        public static PropertyPath VisualSourceItemPath
        {
            get
            {
                return new PropertyPath(DragInfoMetadata.VisualSourceItem);
            }
        }
    }
}
