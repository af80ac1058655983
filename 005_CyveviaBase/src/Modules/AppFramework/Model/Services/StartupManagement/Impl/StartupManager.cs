using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Interop;
using System.Windows.Markup;
using System.Windows.Media;
using Cyvevia.Base.Properties;

namespace Cyvevia.Base.Modules.AppFramework.Model.Services.StartupManagement.Impl {
    /// <summary>
    /// Startup is meant to run once per process: the class handlers and metadata overrides it
    /// installs are process-wide and cannot be undone.
    /// </summary>
    internal class StartupManager : IStartupManager {
        public Action PerformOnStartup { get; set; }

        public void Startup(bool useRenderModeSoftwareOnly) {
            // Only switches to software rendering; passing false leaves the process default in
            // place. The setting affects every window in the process.
            SetProcessRenderMode(useRenderModeSoftwareOnly);
            ApplyWindowStyleToMainWindow();
            ApplyDateFormat();


            // Class handlers fire for every DatePicker and TextBox in the process and cannot be
            // removed, so a second Startup call would attach each handler twice.
            EventManager.RegisterClassHandler(typeof(DatePicker), FrameworkElement.LoadedEvent, new RoutedEventHandler(DatePickerLoaded));
            EventManager.RegisterClassHandler(typeof(TextBox), FrameworkElement.GotFocusEvent, new RoutedEventHandler(TextBoxGotFocus));

            // Runs last, after all handlers and overrides are in place; a null action is skipped.
            PerformOnStartup?.Invoke();
        }

        /// <summary>
        /// RenderOptions.ProcessRenderMode is process-wide, so it is set before any other startup
        /// work.
        /// </summary>
        private static void SetProcessRenderMode(bool useRenderModeSoftwareOnly) {
            if ( useRenderModeSoftwareOnly ) {
                RenderOptions.ProcessRenderMode = RenderMode.SoftwareOnly;
            }
        }

        // Highlight gesetzten Cursor im TextBox (so vereinfacht von kann man die Texteingabe überschreiben ohne
        // erst aufwändig alle Inhalte löschen zu müssen
        private static void TextBoxGotFocus(object sender, RoutedEventArgs e) {
            ((TextBox)sender).SelectAll();
        }

        private static void ApplyDateFormat() {
            // WPF defaults Language to en-US regardless of the system culture, so this makes date
            // and number formatting in bindings follow the current culture. OverrideMetadata
            // throws if it is called twice for the same type.
            FrameworkElement.LanguageProperty.OverrideMetadata(
                typeof(FrameworkElement),
                new FrameworkPropertyMetadata(XmlLanguage.GetLanguage(System.Globalization.CultureInfo.CurrentCulture.IetfLanguageTag)));
        }

        private void ApplyWindowStyleToMainWindow() {
            // override only with Typeof Window.. zB für MsgBox.Show()
            Type forType = typeof(Window);
            // Requires Application.Current and a resource keyed by typeof(Window); FindResource
            // throws if that resource is missing.
            FrameworkElement.StyleProperty.OverrideMetadata(forType,
                new FrameworkPropertyMetadata { DefaultValue = Application.Current.FindResource(forType) });
        }

        /// <summary>
        /// The DatePicker is a common control used to display and select dates within a user interface.
        /// This method provides a customized solution to enhance the DatePicker control by allowing you to
        /// set a custom watermark or placeholder text when the control is not interacted with.
        /// This  can be useful for guiding users on the expected input or providing context for date selection.
        /// Note that this event handler is invoked when the DatePicker control is loaded in the user interface.
        /// </summary>
        private static void DatePickerLoaded(object sender, RoutedEventArgs e) {
            DatePicker datePicker = sender as DatePicker;
            if ( datePicker == null )
                return;

            // Loaded normally fires after the template is applied; if the inner text box is not
            // found, the default watermark stays.
            DatePickerTextBox datePickerTextBox = GetChildOfType<DatePickerTextBox>(datePicker);
            if ( datePickerTextBox == null )
                return;

            // "PART_Watermark" is the part name in the standard DatePickerTextBox template; a
            // template without that part leaves the text unchanged.
            ContentControl watermarkContentControl = datePickerTextBox.Template.FindName("PART_Watermark", datePickerTextBox) as ContentControl;
            if ( watermarkContentControl == null )
                return;

            watermarkContentControl.Content = Resources.Choose_Date;
        }

        /// <summary>
        /// Inside a container (number of children in the container).
        /// Recursively performs a depth-first traversal of the visual tree.
        /// Starts from each child and checks if it matches the desired type (T).
        /// If not, it continues to explore the children of the current child node.
        /// This process continues until a match is found or all nodes have been traversed.
        /// </summary>
        public static T GetChildOfType<T>(DependencyObject depObj) where T : DependencyObject {
            // if container === null
            if ( depObj == null ) {
                return null;
            }
            // Depth-first pre-order: a match deep inside an earlier child wins over a direct match
            // in a later sibling. A null input returns null.
            for ( int i = 0; i < VisualTreeHelper.GetChildrenCount(depObj); i++ ) {
                var child = VisualTreeHelper.GetChild(depObj, i);

                // Each child is tested before its own descendants are searched.
                var result = child as T ?? GetChildOfType<T>(child);
                if ( result != null ) {
                    return result;
                }
            }

            // Reached when no descendant is of type T, including when depObj has no children.
            return null;
        }

    }
}
