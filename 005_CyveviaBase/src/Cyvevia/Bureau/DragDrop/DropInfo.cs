using System.Windows;

namespace Cyvevia.Bureau.DragDrop
{
    /// <summary>
    /// A drop in progress: the dragged data, where it would land and the effect the target
    /// chooses.
    /// </summary>
    public class DropInfo
    {
        public DropInfo(object data, DragInfo dragInfo, object targetItem, int insertIndex)
        {
            Data = data;
            DragInfo = dragInfo;
            TargetItem = targetItem;
            InsertIndex = insertIndex;
        }

        public object Data { get; private set; }

        public DragInfo DragInfo { get; private set; }

        public object TargetItem { get; private set; }

        public int InsertIndex { get; private set; }

        public DragDropEffects Effects { get; set; }
    }
}
