/*
 * A WPF window that takes its look from a default style keyed to its own type, exposes a bindable
 * HasCloseButton flag that is true unless set, and lets the user drag the window by pressing the
 * left mouse button anywhere on it.
 */
using System.Windows;

namespace Cyvevia.Base.Services.DialogService.Resources.Controls.Windows
{
    public class CyveviaWindowDialog : Window
    {
        public static readonly DependencyProperty HasCloseButtonProperty =
        DependencyProperty.Register("HasCloseButton",
                                 typeof(bool),
                                 typeof(CyveviaWindowDialog),
                                 new PropertyMetadata(true));

        public bool HasCloseButton
        {
            get { return (bool)GetValue(HasCloseButtonProperty); }
            set { SetValue(HasCloseButtonProperty, value); }
        }

        static CyveviaWindowDialog()
        {
            // Without this override, WPF would keep looking up the plain Window style, and a
            // template keyed to this type would not be applied.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(CyveviaWindowDialog), new FrameworkPropertyMetadata(typeof(CyveviaWindowDialog)));
        }

        public CyveviaWindowDialog()
        {
            this.MouseLeftButtonDown += LeftMouseDownEvent;
        }

        private void LeftMouseDownEvent(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (e.LeftButton == System.Windows.Input.MouseButtonState.Pressed)
            {
                this.DragMove();
            }
            // Left unhandled on purpose, so later handlers of the same click still run after
            // DragMove returns.
            e.Handled = false;
        }
    }
}
