using System.Windows;

namespace Cyvevia.Bureau.Base.Behaviors
{
    /// <summary>
    /// Attached to a list's table view: which column-header menu the list offers. AddCustomColumn is the
    /// client list's, where columns are added through the list's own column chooser.
    /// </summary>
    public static class DxCustomColumnContextMenuBehavior
    {
        public enum DxCustomColumnContextMenuEnum
        {
            None,
            AddCustomColumn
        }

        public static readonly DependencyProperty ModeProperty =
            DependencyProperty.RegisterAttached("Mode", typeof(DxCustomColumnContextMenuEnum), typeof(DxCustomColumnContextMenuBehavior),
                new PropertyMetadata(DxCustomColumnContextMenuEnum.None, OnUseCustomColumnContextMenuChanged));

        public static DxCustomColumnContextMenuEnum GetMode(DependencyObject obj)
        {
            return (DxCustomColumnContextMenuEnum)obj.GetValue(ModeProperty);
        }

        public static void SetMode(DependencyObject obj, DxCustomColumnContextMenuEnum value)
        {
            obj.SetValue(ModeProperty, value);
        }

        /// <summary>
        /// The grid's header has no built-in menu items (see NjTableViewBase.DisableColumnChooserMenu), so
        /// there is nothing to clean away; the mode stays on the view for the list to read.
        /// </summary>
        private static void OnUseCustomColumnContextMenuChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
        }
    }
}
