/*
 * Collects name strings for drag-and-drop members, each constant holding exactly the text of its
 * identifier, along with four PropertyPath getters for the default handler and adorner names.
 * Nothing here keeps state: every value is either a compile-time constant or a path built fresh on
 * each call.
 */
namespace Cyvevia.Bureau.DragDrop.Metadata
{
    using System.Windows;
    
    public static class DragDropMetadata
    {
        
        /// <summary>
        /// The Get and Set entries come in pairs down to SetDropHandler; the prefix is part of each
        /// string, so GetIsDragSource and SetIsDragSource stay distinct values.
        /// </summary>
        public const string GetDragAdornerTemplate = "GetDragAdornerTemplate";

        public const string SetDragAdornerTemplate = "SetDragAdornerTemplate";

        public const string GetIsDragSource = "GetIsDragSource";

        public const string SetIsDragSource = "SetIsDragSource";

        public const string GetIsDropTarget = "GetIsDropTarget";

        public const string SetIsDropTarget = "SetIsDropTarget";

        public const string GetDragHandler = "GetDragHandler";

        public const string SetDragHandler = "SetDragHandler";

        public const string GetDropHandler = "GetDropHandler";

        public const string SetDropHandler = "SetDropHandler";

        public const string DefaultDragHandler = "DefaultDragHandler";

        public const string DefaultDropHandler = "DefaultDropHandler";

        /// <summary>
        /// These five keep the Property suffix in their text, so "DragHandlerProperty" never equals
        /// the "DragHandler" part found inside "GetDragHandler" or "SetDragHandler".
        /// </summary>
        public const string DragAdornerTemplateProperty = "DragAdornerTemplateProperty";

        public const string DragHandlerProperty = "DragHandlerProperty";

        public const string DropHandlerProperty = "DropHandlerProperty";

        public const string IsDragSourceProperty = "IsDragSourceProperty";

        public const string IsDropTargetProperty = "IsDropTargetProperty";

        /// <summary>
        /// The Changed suffix is likewise part of the value, so IsDragSourceChanged and
        /// IsDragSourceProperty are separate strings that share only their start.
        /// </summary>
        public const string IsDragSourceChanged = "IsDragSourceChanged";

        public const string IsDropTargetChanged = "IsDropTargetChanged";

        public const string CreateDragAdorner = "CreateDragAdorner";

        public const string HitTestScrollBar = "HitTestScrollBar";

        public const string Scroll = "Scroll";

        /// <summary>
        /// The underscore belongs to the value as well, so "DragSource_PreviewMouseMove" matches
        /// only a name spelled with it, not "DragSourcePreviewMouseMove".
        /// </summary>
        public const string DragSource_PreviewMouseLeftButtonDown = "DragSource_PreviewMouseLeftButtonDown";

        public const string DragSource_PreviewMouseLeftButtonUp = "DragSource_PreviewMouseLeftButtonUp";

        public const string DragSource_PreviewMouseMove = "DragSource_PreviewMouseMove";

        public const string DropTarget_PreviewDragEnter = "DropTarget_PreviewDragEnter";

        public const string DropTarget_PreviewDragLeave = "DropTarget_PreviewDragLeave";

        public const string DropTarget_PreviewDragOver = "DropTarget_PreviewDragOver";

        public const string DropTarget_PreviewDrop = "DropTarget_PreviewDrop";

        /// <summary>
        /// These two, together with DefaultDragHandler and DefaultDropHandler, are the only names
        /// in this class that get PropertyPath getters below.
        /// </summary>
        public const string DragAdorner = "DragAdorner";

        public const string DropTargetAdorner = "DropTargetAdorner";

        /// <summary>
        /// The m_ entries keep the prefix inside the string, so they differ from
        /// DefaultDragHandler, DragAdorner and the other unprefixed values.
        /// </summary>
        public const string m_DefaultDragHandler = "m_DefaultDragHandler";

        public const string m_DefaultDropHandler = "m_DefaultDropHandler";

        public const string m_DragAdorner = "m_DragAdorner";

        public const string m_DragInfo = "m_DragInfo";

        public const string m_DropTargetAdorner = "m_DropTargetAdorner";

        public const string m_Format = "m_Format";
        
        /// <summary>
        /// Qualifying with DragDropMetadata makes no difference inside this class; the getter reads
        /// the same constant and creates a new PropertyPath on each access.
        /// </summary>
        public static PropertyPath DefaultDragHandlerPath
        {
            get
            {
                return new PropertyPath(DragDropMetadata.DefaultDragHandler);
            }
        }
        
        public static PropertyPath DefaultDropHandlerPath
        {
            get
            {
                return new PropertyPath(DragDropMetadata.DefaultDropHandler);
            }
        }
        
        public static PropertyPath DragAdornerPath
        {
            get
            {
                return new PropertyPath(DragDropMetadata.DragAdorner);
            }
        }
        
        public static PropertyPath DropTargetAdornerPath
        {
            get
            {
                return new PropertyPath(DragDropMetadata.DropTargetAdorner);
            }
        }
    }
}
