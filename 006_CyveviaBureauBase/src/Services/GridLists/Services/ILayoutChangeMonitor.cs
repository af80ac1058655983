using DevExpress.Xpf.Grid;
using System;
using System.Windows.Controls;

namespace Cyvevia.Bureau.Base.Services.GridLists.Services
{
    /// <summary>
    /// Defines a layout change monitor that can the changes defined by the
    /// <see cref="LayoutChangeType"/> ansd raises the <see cref="LayoutChanged"/> event when
    /// changes occurs.
    /// </summary>
    public interface ILayoutChangeMonitor
    {
        /// <summary>
        /// Gets the grid control attached to this instance.
        /// </summary>
        GridControl Control { get; }
        /// <summary>
        /// Gets or sets calculated layout changes.
        /// </summary>
        LayoutChangeType Changes { get; set; }

        /// <summary>
        /// Raised when <see cref="GridControl"/> layout is changed (certain sorting, filtering or grouping occurs).
        /// </summary>
        event EventHandler<LayoutChangeType> LayoutChanged;

        /// <summary>
        /// Attaches a <see cref="GridControl"/> to be monitored for layout changes.
        /// This action must be followed by call to <see cref="Detach"/> to prevent memory leaks.
        /// </summary>
        void Attach(GridControl control);

        /// <summary>
        /// Detaches <see cref="GridControl"/> from monitoring the layout changes.
        /// </summary>
        void Detach();
    }

    /// <summary>
    /// Defines bit flag that represents layout changes.
    /// </summary>
    [Flags]
    public enum LayoutChangeType
    {
        /// <summary>
        /// No changes.
        /// </summary>
        None = 0,
        /// <summary>
        /// All columns has been refreshed or removed. The additional changes that maybe occurred will not be monitored.
        /// </summary>
        ColumnsCollection = 1 << 0,
        /// <summary>
        /// Columns filtering changed.
        /// </summary>
        FilerChanged = 1 << 1,
        /// <summary>
        /// Columns sorting changed.
        /// </summary>
        SortingChanged = 1 << 2,
        /// <summary>
        /// Column grouping index changed.
        /// </summary>
        ColumnGroupIndex = 1 << 3,
        /// <summary>
        /// Column visible index changed.
        /// </summary>
        ColumnVisibleIndex = 1 << 4,
        /// <summary>
        /// Column width changed.
        /// </summary>
        ColumnWidth = 1 << 5,
        /// <summary>
        /// Column visibility changed.
        /// </summary>
        ColumnVisible = 1 << 6
    }
}
