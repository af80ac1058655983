using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Cyvevia.Bureau.DragDrop.Utilities;

namespace Cyvevia.Bureau.DragDrop
{
    /// <summary>
    /// Standard default implementation of IDragSource.
    /// </summary>
    public class DefaultDragHandler : IDragSource
    {
        /// <summary>
        /// Updates the drag info.
        /// </summary>
        /// <param name="dragInfo">The drag info.</param>
        /// <param name="additionalData">The additional data.</param>
        public virtual void StartDrag(DragInfo dragInfo, out IEnumerable<DragData> additionalData)
        {
            // No additional data is ever supplied by this handler.
            additionalData = null;
            // Counts the source items by enumerating them. They are enumerated again below, so the
            // source must support repeated enumeration.
            int sourceItemsCount = dragInfo.SourceItems.Cast<object>().Count();

            // With zero source items Data is not assigned here, so the effects below depend on
            // whatever Data already held.
            if (sourceItemsCount == 1)
            {
                // if a single item is being dragged around, it is the drag data directly
                dragInfo.Data = dragInfo.SourceItems.Cast<object>().First();
            }
            else if (sourceItemsCount > 1)
            {
                // if multiple items are being dragged around they are wrapped
                // into a list instance to allow dropping the list.
                dragInfo.Data = TypeUtilities.CreateDynamicallyTypedList(dragInfo.SourceItems);
            }

            // Copy and Move are allowed only when there is data to drag. Otherwise the drag is
            // refused with None.
            dragInfo.Effects = dragInfo.Data != null ? DragDropEffects.Copy | DragDropEffects.Move : DragDropEffects.None;
        }
    }
}
