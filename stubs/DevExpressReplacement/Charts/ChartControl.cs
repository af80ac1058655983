// Replacement for DevExpress.Xpf.Charts.ChartControl and ChartHitInfo (DevExpress, which no registry serves), built on the WPF ItemsControl.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Charts
{
    /// <summary>
    /// A chart showing its items (the data points); CalcHitInfo tells which one lies at a point.
    /// </summary>
    public class ChartControl : ItemsControl
    {
        /// <summary>
        /// What is at a point given relative to the chart.
        /// </summary>
        public ChartHitInfo CalcHitInfo(Point point)
        {
            var element = InputHitTest(point) as DependencyObject;
            var container = element == null ? null : ContainerFromElement(element);
            var item = container == null ? null : ItemContainerGenerator.ItemFromContainer(container);
            return new ChartHitInfo(element, item == DependencyProperty.UnsetValue ? null : item);
        }
    }

    public class ChartHitInfo
    {
        internal ChartHitInfo(DependencyObject element, object item)
        {
            Element = element;
            Item = item;
        }

        /// <summary>
        /// The element of the chart at the point, or null outside it.
        /// </summary>
        public DependencyObject Element { get; private set; }

        /// <summary>
        /// The data point at the point, or null.
        /// </summary>
        public object Item { get; private set; }
    }
}
