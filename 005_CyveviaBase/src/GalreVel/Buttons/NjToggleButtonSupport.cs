/*
 * Declares a ToggleButton subclass that keeps the checked-state toggling but takes its default
 * style from a key equal to its own type.
 */
using System.Windows;
using System.Windows.Controls.Primitives;

namespace Cyvevia.Base.GalreVel.Buttons
{
    public class NjToggleButtonSupport : ToggleButton
    {
        static NjToggleButtonSupport()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(NjToggleButtonSupport),
                new FrameworkPropertyMetadata(typeof(NjToggleButtonSupport)));
        }
    }
}
