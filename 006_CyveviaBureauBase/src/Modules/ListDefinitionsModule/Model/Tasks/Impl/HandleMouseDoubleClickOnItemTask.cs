/*
 * Opens a non-folder list-view item when its TreeViewItem is double-clicked, passing the view
 * model taken from the enclosing TreeView's DataContext. Folders, and clicks that resolve to
 * another element, are ignored and left unhandled.
 */
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.ViewModels;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Tasks.Impl
{
    internal class HandleMouseDoubleClickOnItemTask
    {
        /// <summary>
        ///     Handles mouse double-click on items
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void Do(object sender, MouseButtonEventArgs e)
        {
            // Walks up from the clicked element to the nearest ancestor whose runtime type equals
            // that of e.Source. The click counts for this item only when that ancestor is e.Source
            // itself, so a click inside a nested element of the same type is skipped here.
            var source = (DependencyObject)e.OriginalSource;
            var parent = FindVisualParent(source, e.Source.GetType());
            if (parent != e.Source)
            {
                return;
            }

            var item = GetItem(sender);
            if (item.IsFolder)
            {
                return;
            }
            var treeView = (TreeView)FindVisualParent(source, typeof(TreeView));
            item.Open((IListViewTreeVM)treeView.DataContext);
            // Handled is set only after Open, so ignored double-clicks keep routing.
            e.Handled = true;
        }

        private static IListViewTreeItemVM GetItem(object sender)
        {
            var control = sender as TreeViewItem;
            if (control == null)
            {
                return null;
            }
            var vm = control.Header as IListViewTreeItemVM;
            if (vm == null)
            {
                return null;
            }
            return vm;
        }

        /// <summary>
        ///     Walks up the visual tree to find the object of the specified type.
        /// </summary>
        /// <param name="obj">The obj.</param>
        /// <param name="type">The type.</param>
        /// <returns></returns>
        public static DependencyObject FindVisualParent(DependencyObject obj, Type type)
        {
            // Matches exact runtime types only and returns null after passing the visual root.
            while (obj != null)
            {
                if (type == obj.GetType())
                {
                    return obj;
                }
                obj = VisualTreeHelper.GetParent(obj);
            }
            return null;
        }
    }
}
