// Stand-in for WPF's PresentationCore under Mono (which has no WPF): the types view models' members name, so that
// those view models load, and the brush and key gesture of the window manager's members (IApplicationWindowMgr), so
// that a test double of it loads, and the command manager their commands follow. Nothing here draws or runs.
using System.Reflection;

[assembly: AssemblyVersion("4.0.0.0")]

namespace System.Windows
{
    public enum Visibility
    {
        Visible,
        Hidden,
        Collapsed
    }

    // The base of the event data a grid's cancelable events carry (the client list's dirty-row check takes one).
    public sealed class RoutedEvent { }

    public class RoutedEventArgs : EventArgs
    {
        public RoutedEventArgs(RoutedEvent routedEvent, object source) { }
    }
}

namespace System.Windows.Input
{
    public class KeyGesture { }

    /// <summary>
    /// Commands follow RequerySuggested; InvalidateRequerySuggested raises it (WPF raises it later on the dispatcher,
    /// there is none here, so at once).
    /// </summary>
    public static class CommandManager
    {
        public static event EventHandler RequerySuggested;

        public static void InvalidateRequerySuggested()
        {
            RequerySuggested?.Invoke(null, EventArgs.Empty);
        }
    }
}

namespace System.Windows.Media
{
    public class Brush { }
}
