/*
 * Holds string constants whose values repeat their own identifiers, and two getters that wrap two
 * of those strings in WPF PropertyPath objects. Because the fields are const, each caller's
 * assembly embeds the text at compile time, so a changed value reaches other assemblies only after
 * they are rebuilt.
 */
namespace Cyvevia.Bureau.DragDrop.Metadata
{
    using System.Windows;
    
    public static class DragAdornerMetadata
    {
        
        public const string MousePosition = "MousePosition";

        public const string Detatch = "Detatch";

        public const string ArrangeOverride = "ArrangeOverride";

        public const string GetDesiredTransform = "GetDesiredTransform";

        public const string GetVisualChild = "GetVisualChild";

        public const string MeasureOverride = "MeasureOverride";

        public const string VisualChildrenCount = "VisualChildrenCount";

        /// <summary>
        /// The m_ entries keep the prefix inside the string, so "m_MousePosition" and
        /// "MousePosition" never compare equal.
        /// </summary>
        public const string m_AdornerLayer = "m_AdornerLayer";

        public const string m_Adornment = "m_Adornment";

        public const string m_MousePosition = "m_MousePosition";
        
        /// <summary>
        /// Builds a new PropertyPath from the MousePosition text on each read, so callers never
        /// share one instance.
        /// </summary>
        public static PropertyPath MousePositionPath
        {
            get
            {
                return new PropertyPath(MousePosition);
            }
        }
        
        public static PropertyPath VisualChildrenCountPath
        {
            get
            {
                return new PropertyPath(VisualChildrenCount);
            }
        }
    }
}
