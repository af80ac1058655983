/*
 * Builds the progress window entirely in code: a 450-wide stack of two text-and-bar pairs, an
 * error list and one button, with every shown value coming from bindings. The constructor only
 * creates the controls and bindings, so nothing appears until the caller sets a DataContext
 * exposing Action, SubAction, ErrorMessages, HasErrorMessages and CancelCommand. Each bar pair
 * expects an object with Text, Value, IsIndeterminate and IsActive, which ProgressAction supplies.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Cyvevia.Bureau.Base.Services.ProcessDialog.Views
{
    /// <summary>
    /// Plain progress dialog: the action and sub action texts and bars, the error list and a cancel
    /// button, all bound to an IProgressDialogVM set as DataContext.
    /// </summary>
    public class ProgressDialogView : Window
    {
        public ProgressDialogView(string title)
        {
            Title = title;
            Width = 450;
            // Only the height follows the content, so the window grows when the error list becomes
            // visible while the width stays fixed.
            SizeToContent = SizeToContent.Height;
            ResizeMode = ResizeMode.NoResize;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            // The main window becomes the owner only when it exists and is already loaded;
            // otherwise the dialog is left without an owner.
            if (Application.Current != null && Application.Current.MainWindow != null && Application.Current.MainWindow.IsLoaded)
            {
                Owner = Application.Current.MainWindow;
            }

            var panel = new StackPanel { Margin = new Thickness(10) };
            // Passing "Action" and "SubAction" makes the bindings read paths such as "Action.Text"
            // and "SubAction.Value" on the DataContext.
            AddProgress(panel, "Action");
            AddProgress(panel, "SubAction");

            var errors = new ListBox { MaxHeight = 150, Margin = new Thickness(0, 5, 0, 5) };
            errors.SetBinding(ItemsControl.ItemsSourceProperty, new Binding("ErrorMessages"));
            // BooleanToVisibilityConverter turns false into Collapsed, so the list takes no space
            // until HasErrorMessages is true.
            errors.SetBinding(VisibilityProperty, new Binding("HasErrorMessages") { Converter = new BooleanToVisibilityConverter() });
            panel.Children.Add(errors);

            // IsCancel makes the Escape key press this button, so Escape runs the same
            // CancelCommand as a click.
            var cancel = new Button { Content = "OK", MinWidth = 80, HorizontalAlignment = HorizontalAlignment.Right, IsCancel = true };
            cancel.SetBinding(Button.CommandProperty, new Binding("CancelCommand"));
            panel.Children.Add(cancel);
            Content = panel;
        }

        private static void AddProgress(Panel panel, string path)
        {
            var text = new TextBlock { Margin = new Thickness(0, 5, 0, 2) };
            text.SetBinding(TextBlock.TextProperty, new Binding(path + ".Text"));
            var bar = new ProgressBar { Height = 18, Minimum = 0, Maximum = 100 };
            // Both bindings are OneWay, so the bar never writes back; the view model's 0 to 100
            // range matches Minimum and Maximum.
            bar.SetBinding(ProgressBar.ValueProperty, new Binding(path + ".Value") { Mode = BindingMode.OneWay });
            bar.SetBinding(ProgressBar.IsIndeterminateProperty, new Binding(path + ".IsIndeterminate") { Mode = BindingMode.OneWay });
            // Only the bar hides when IsActive is false; the text block stays and shows an empty
            // line once Reset has set Text to null.
            bar.SetBinding(VisibilityProperty, new Binding(path + ".IsActive") { Converter = new BooleanToVisibilityConverter() });
            panel.Children.Add(text);
            panel.Children.Add(bar);
        }
    }
}
