/*
 * Lets bindings or code close a window: a change of the attached bool? DialogResult property is
 * copied onto the Window's own DialogResult, which ends a ShowDialog call.
 */
using System.Windows;

namespace Cyvevia.Base.Behaviours.Impl
{
    public static class DialogCloser
    {
        public static readonly DependencyProperty DialogResultProperty =
            DependencyProperty.RegisterAttached(
                "DialogResult", typeof(bool?),
                typeof(DialogCloser), new PropertyMetadata(DialogResultChanged));

        private static void DialogResultChanged(
            DependencyObject d,
            DependencyPropertyChangedEventArgs e)
        {
            // Targets that are not windows are ignored, and the callback runs only when the value
            // actually changes.
            var window = d as Window;
            if (window != null)
                window.DialogResult = e.NewValue as bool?;
        }

        public static void SetDialogResult(Window target, bool? value)
        {
            target.SetValue(DialogResultProperty, value);
        }
    }
}
