/*
 * Declares a Button subclass whose only behavior is to make WPF look up its default style under
 * its own type rather than Button's.
 */
using System.Windows;
using System.Windows.Controls;

namespace Cyvevia.Base.GalreVel.Buttons
{
    public class NjAppNavigateButton : Button
    {
        static NjAppNavigateButton()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(NjAppNavigateButton),
                new FrameworkPropertyMetadata(typeof(NjAppNavigateButton)));
        }
    }
}
