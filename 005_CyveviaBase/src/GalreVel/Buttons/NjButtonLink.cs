/*
 * Declares a set of Button subclasses with no behavior of their own. Each static constructor,
 * which runs once per type before its first instance, re-keys the default style to that type so a
 * theme can give each kind its own look. The two classes that derive from other subclasses
 * override the key again rather than sharing their base type's style.
 */
using System.Windows;
using System.Windows.Controls;

namespace Cyvevia.Base.GalreVel.Buttons
{
    public class NjButtonLink : Button
    {
        static NjButtonLink()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(NjButtonLink),
                new FrameworkPropertyMetadata(typeof(NjButtonLink)));
        }
    }

    public class NjAppRestoreButton : Button
    {
        static NjAppRestoreButton()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(NjAppRestoreButton),
                new FrameworkPropertyMetadata(typeof(NjAppRestoreButton)));
        }
    }

    public class NjAppMinButton : Button
    {
        static NjAppMinButton()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(NjAppMinButton),
                new FrameworkPropertyMetadata(typeof(NjAppMinButton)));
        }
    }

    public class NjAppMaxButton : Button
    {
        static NjAppMaxButton()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(NjAppMaxButton),
                new FrameworkPropertyMetadata(typeof(NjAppMaxButton)));
        }
    }

    public class NjAppCloseButton : Button
    {
        static NjAppCloseButton()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(NjAppCloseButton),
                new FrameworkPropertyMetadata(typeof(NjAppCloseButton)));
        }
    }

    /// <summary>
    /// Overriding again gives this subclass its own style key; without it WPF would keep
    /// NjButtonLink's key and draw both the same.
    /// </summary>
    public class NjButtonLinkBold : NjButtonLink
    {
        static NjButtonLinkBold()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(NjButtonLinkBold),
                new FrameworkPropertyMetadata(typeof(NjButtonLinkBold)));
        }
    }

    public class NjButtonSave : NjButton
    {
        static NjButtonSave()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(NjButtonSave),
                new FrameworkPropertyMetadata(typeof(NjButtonSave)));
        }
    }
}
