namespace Cyvevia.Bureau.DragDrop
{
    /// <summary>
    /// Defines whether the drop target accepts the data that is being dragged and how to process the drop.
    /// </summary>
    public interface IDropTarget
    {
        /// <summary>
        /// Update the Effects property of the DropInfo object to indicate whether a drop is allowed
        /// at the current location and what the resulting drop effect will be.
        /// Also set the DropTargetAdorner property to indicate the desired feedback adorner.
        /// </summary>
        /// <param name="dropInfo"> Contains information about the drag and drop operation. </param>
        void DragOver(DropInfo dropInfo);

        /// <summary>
        /// This method is invoked when the user releases the mouse button over a UI element which
        /// has been identified as a potential drop target in DragOver. 
        /// </summary>
        /// <param name="dropInfo"> Contains information about the drag and drop operation. </param>
        void Drop(DropInfo dropInfo);
    }
}
