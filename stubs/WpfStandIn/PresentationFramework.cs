// Stand-in for WPF's PresentationFramework under Mono (which has no WPF): the types the project's assemblies name, empty,
// so that their other types load (EF6 reads every type of the data layer's assembly). Nothing here draws or runs.
using System.Reflection;

[assembly: AssemblyVersion("4.0.0.0")]

namespace Microsoft.Win32
{
    public class CommonDialog { }
    public class FileDialog { }
    public class OpenFileDialog { }
}

namespace System.ComponentModel
{
    public class DesignerProperties { }
}

namespace System.Windows
{
    public class Application { }
    public class DataTemplate { }
    public class EventSetter { }
    /// <summary>
    /// Here FrameworkElement derives from object, whereas in WPF it derives from UIElement.
    /// </summary>
    public class FrameworkElement { }
    public class FrameworkElementFactory { }
    public class FrameworkPropertyMetadata { }
    public enum FrameworkPropertyMetadataOptions { }
    public class FrameworkTemplate { }
    public enum HorizontalAlignment { }
    public class LogicalTreeHelper { }
    /// <summary>
    /// Show throws NotSupportedException with the text as its message, whereas WPF's
    /// MessageBox.Show displays the box and returns the button pressed.
    /// </summary>
    public class MessageBox
    {
        // Named by code that reports an error in a box; there is no screen under the stand-in.
        public static MessageBoxResult Show(string messageBoxText) { throw new NotSupportedException(messageBoxText); }
    }
    /// <summary>
    /// These enums have no members, unlike WPF's, so a value such as MessageBoxResult.OK does not
    /// exist here.
    /// </summary>
    public enum MessageBoxButton { }
    public enum MessageBoxImage { }
    public enum MessageBoxResult { }
    public class PropertyPath { }
    public enum ResizeMode { }
    public enum ResourceDictionaryLocation { None, SourceAssembly, ExternalAssembly }
    public class ResourceDictionary { }
    public class RoutedPropertyChangedEventArgs<T> { }
    public class RoutedPropertyChangedEventHandler<T> { }
    public class SetterBase { }
    public class SetterBaseCollection { }
    public class Style { }
    public class TemplateBindingExtension { }
    // Named by an assembly-level attribute (where a control library keeps its default styles).
    [AttributeUsage(AttributeTargets.Assembly)]
    public sealed class ThemeInfoAttribute : Attribute
    {
        /// <summary>
        /// The constructor drops both locations, whereas WPF's attribute keeps them in its
        /// ThemeDictionaryLocation and GenericDictionaryLocation properties.
        /// </summary>
        public ThemeInfoAttribute(ResourceDictionaryLocation themeDictionaryLocation, ResourceDictionaryLocation genericDictionaryLocation) { }
    }
    public struct Thickness { }
    public enum VerticalAlignment { }
    public class Window { }
    public enum WindowStartupLocation { }
    public enum WindowState { }
}

namespace System.Windows.Controls
{
    public class Border { }
    public class Button { }
    public class Calendar { }
    public class CalendarBlackoutDatesCollection { }
    public class CalendarDateRange { }
    public class ComboBox { }
    public class ComboBoxItem { }
    public class ContentControl : Control { }
    public class ContentPresenter { }
    public class Control : FrameworkElement { }
    public class ControlTemplate { }
    public class DataGrid { }
    public class DataGridCell { }
    public class DataGridColumn { }
    public class DataGridColumnEventArgs { }
    public struct DataGridLength { }
    public enum DataGridLengthUnitType { }
    public class DataGridRow { }
    public enum DataGridSelectionMode { }
    public class DataGridSortingEventArgs { }
    public class DataTemplateSelector { }
    public class DatePicker { }
    public enum Dock { }
    public class DockPanel { }
    public class Expander { }
    public class Frame { }
    public class Grid { }
    public class GroupItem { }
    public class HeaderedItemsControl { }
    public class Image { }
    public class ItemCollection { }
    public class ItemContainerGenerator { }
    public class ItemsControl { }
    public class Label { }
    public class ListBox { }
    public class ListBoxItem { }
    public enum Orientation { }
    public class Page { }
    public class Panel { }
    public class PasswordBox { }
    public class RadioButton { }
    public class SelectionChangedEventArgs { }
    public class SelectionChangedEventHandler { }
    public class StackPanel { }
    public enum StretchDirection { }
    public class TextBlock { }
    public class TextBox { }
    public class TextChangedEventArgs { }
    public class TextChangedEventHandler { }
    public class TreeView { }
    public class TreeViewItem { }
    public class UIElementCollection { }
    // Views are UserControls; as in WPF they are FrameworkElements (the dialogs take the view type as one).
    public class UserControl : ContentControl { }
    public class ValidationResult { }
    public class ValidationRule { }
}

namespace System.Windows.Controls.Primitives
{
    public class ButtonBase { }
    public struct CustomPopupPlacement { }
    public class CustomPopupPlacementCallback { }
    public class DataGridColumnHeader { }
    public class DatePickerTextBox { }
    public class MultiSelector { }
    public enum PopupPrimaryAxis { }
    public class Selector { }
    public class TextBoxBase { }
    public class ToggleButton { }
}

namespace System.Windows.Data
{
    public class Binding { }
    public class BindingBase { }
    public class BindingExpression { }
    public class BindingExpressionBase { }
    public class BindingListCollectionView { }
    public enum BindingMode { }
    public class BindingOperations { }
    public class CollectionView { }
    public class CollectionViewSource { }
    public interface IValueConverter { }
    public class ListCollectionView { }
    public class RelativeSource { }
    public enum RelativeSourceMode { }
    public class UpdateSourceExceptionFilterCallback { }
    public enum UpdateSourceTrigger { }
}

namespace System.Windows.Documents
{
    public class AdornerDecorator { }
    public class FlowDocument { }
}

namespace System.Windows.Input
{
    public class KeyboardNavigation { }
    public enum KeyboardNavigationMode { }
}

namespace System.Windows.Interop
{
    public class WindowInteropHelper { }
}

namespace System.Windows.Markup
{
    public interface IStyleConnector { }
}

namespace System.Windows.Resources
{
    public class StreamResourceInfo { }
}
