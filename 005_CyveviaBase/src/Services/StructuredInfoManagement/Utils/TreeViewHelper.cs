using System.Windows;
using System.Windows.Controls;

namespace Cyvevia.Base.Services.StructuredInfoManagement.Utils
{
    /// <summary>
    /// TreeView.SelectedItem is read-only; the attached SelectedItem follows it so it can be bound
    /// to a view model.
    /// </summary>
    public static class TreeViewHelper
    {
        // A default no binding gives, so the first bound value (even null) hooks the tree view.
        private static readonly object unset = new object();

        public static readonly DependencyProperty SelectedItemProperty =
            DependencyProperty.RegisterAttached("SelectedItem", typeof(object), typeof(TreeViewHelper),
                new FrameworkPropertyMetadata(unset, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, SelectedItemChanged));

        public static object GetSelectedItem(DependencyObject obj)
        {
            return obj.GetValue(SelectedItemProperty);
        }

        public static void SetSelectedItem(DependencyObject obj, object value)
        {
            obj.SetValue(SelectedItemProperty, value);
        }

        private static void SelectedItemChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            var view = obj as TreeView;
            if (view == null) return;

            view.SelectedItemChanged -= ChangeSelectedItem;
            view.SelectedItemChanged += ChangeSelectedItem;
        }

        private static void ChangeSelectedItem(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            SetSelectedItem((TreeView)sender, e.NewValue);
        }
    }
}
