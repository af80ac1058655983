using System.Windows;
using System.Windows.Media;

namespace Cyvevia.Bureau.DragDrop.Utilities
{
    public static class VisualTreeExtensions
    {
        /// <summary>
        /// The nearest ancestor of type T in the visual tree, or null.
        /// </summary>
        public static T GetVisualAncestor<T>(this DependencyObject d) where T : class
        {
            var item = d == null ? null : VisualTreeHelper.GetParent(d);
            while (item != null)
            {
                var found = item as T;
                if (found != null)
                {
                    return found;
                }
                item = VisualTreeHelper.GetParent(item);
            }
            return null;
        }
    }
}
