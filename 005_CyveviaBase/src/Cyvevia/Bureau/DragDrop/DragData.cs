namespace Cyvevia.Bureau.DragDrop
{
    /// <summary>
    /// An additional data item a drag source hands to the drop target, under its format name.
    /// </summary>
    public class DragData
    {
        public DragData(string format, object data)
        {
            Format = format;
            Data = data;
        }

        public string Format { get; private set; }

        public object Data { get; private set; }
    }
}
