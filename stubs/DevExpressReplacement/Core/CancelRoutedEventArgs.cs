// Replacement for DevExpress.Xpf.Core.CancelRoutedEventArgs (DevExpress, which no registry serves).
using System.Windows;

namespace DevExpress.Xpf.Core
{
    /// <summary>
    /// Event data of an action that a handler can stop by setting Cancel.
    /// </summary>
    public class CancelRoutedEventArgs : RoutedEventArgs
    {
        public CancelRoutedEventArgs(RoutedEvent routedEvent, object source) : base(routedEvent, source)
        {
        }

        public bool Cancel { get; set; }
    }
}
