/*
 * Declares a Button subclass that replaces the stock Button look with a default style keyed by its
 * own type.
 */
using System.Windows;
using System.Windows.Controls;

namespace Cyvevia.Base.GalreVel.Buttons
{
    public class NjButton : Button
    {
        static NjButton()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(NjButton),
                new FrameworkPropertyMetadata(typeof(NjButton)));
        }
    }
}
