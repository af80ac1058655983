using System.Collections.Generic;

namespace Cyvevia.Bureau.DragDrop
{
    /// <summary>
    /// Implement this interface, if you want to initiate
    /// a drag operation by yourself.
    /// The DragSourceBase will call StartDrag when the
    /// drag should be started
    /// </summary>
    public interface IDragSource
    {
        /// <summary>
        /// Start the drag operation
        /// </summary>
        /// <param name="dragInfo">All important dragging inforamtion, set this class in every case</param>
        /// <param name="additionalData">Maybe this source has some additional Data-Items, return it for the target here</param>
        void StartDrag(DragInfo dragInfo, out IEnumerable<DragData> additionalData);
    }
}
