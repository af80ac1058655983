using System.Collections;
using System.Windows;

namespace Cyvevia.Bureau.DragDrop
{
    /// <summary>
    /// What is being dragged: the source items, the data handed to the drop target and the
    /// effects the source allows.
    /// </summary>
    public class DragInfo
    {
        public DragInfo(IEnumerable sourceItems)
        {
            SourceItems = sourceItems;
        }

        public IEnumerable SourceItems { get; private set; }

        public object Data { get; set; }

        public DragDropEffects Effects { get; set; }
    }
}
