// Stand-in for WPF's PresentationCore under Mono (which has no WPF): the types view models' members name, so that
// those view models load. Nothing here draws or runs.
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
}

namespace System.Windows.Media
{
    public abstract class Brush
    {
    }
}
