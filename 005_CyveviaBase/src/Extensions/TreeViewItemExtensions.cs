using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Cyvevia.Base.Extensions
{
    /// <summary>
    /// Contains useful extensions for TreeViewItems.
    /// </summary>
    public static class TreeViewItemExtensions
    {
        /// <summary>
        /// Gets the depth of a <see cref="TreeViewItem"/>.
        /// </summary>
        /// <param name="item">The TreeViewItem.</param>
        /// <returns>Integer depth.</returns>
        public static int GetDepth(this TreeViewItem item)
        {
            // The item itself counts, so a top-level item has depth 1 and its child depth 2.
            DependencyObject currentItem = item;
            int depth = 0;

            while (currentItem != null)
            {
                if (currentItem is TreeView) return depth;

                if (currentItem is TreeViewItem) depth++;

                currentItem = VisualTreeHelper.GetParent(currentItem);
            }
            // An item not hosted in a TreeView, or not yet in the visual tree, reports depth 0.
            return 0;
        }
    }
}
