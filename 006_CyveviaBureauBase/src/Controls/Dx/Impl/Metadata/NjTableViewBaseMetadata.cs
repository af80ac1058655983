/*
 * Lists member names of a table view base as string constants. It mixes bindable properties, which
 * also get PropertyPath getters, with method and handler names that get none. Only KeyColumnName,
 * CurrentRowKey and FilterCriteria carry paths. Every other entry is text alone, usable wherever a
 * member must be named as a string.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Controls.Dx.Impl.Metadata
{
    public static class NjTableViewBaseMetadata
    {
        #region Members
        public const string NjTableViewBase_Initialized = "NjTableViewBase_Initialized";

        public const string KeyColumnName = "KeyColumnName";
        public static PropertyPath KeyColumnNamePath { get { return new PropertyPath(KeyColumnName); } }

        public const string CurrentRowKey = "CurrentRowKey";
        public static PropertyPath CurrentRowKeyPath { get { return new PropertyPath(CurrentRowKey); } }

        /// <summary>
        /// Method names like this one have no PropertyPath getter, because a binding path names a
        /// property and not a method.
        /// </summary>
        public const string GetViewDefinition = "GetViewDefinition";
        public const string ResetLayout = "ResetLayout";

        public const string FilterCriteria = "FilterCriteria";
        public static PropertyPath FilterCriteriaPath { get { return new PropertyPath(FilterCriteria); } }

        public const string RestoreLayoutFromStream = "RestoreLayoutFromStream";
        public const string ApplyViewDefinition = "ApplyViewDefinition";

        public const string DisposeItemsSource = "DisposeItemsSource";
        public const string FindRowHandleByKey = "FindRowHandleByKey";
        public const string FocusOnRowByKey = "FocusOnRowByKey";
        public const string InvokeCurrentIdChanged = "InvokeCurrentIdChanged";
        public const string DeleteRowByKey = "DeleteRowByKey";

        public const string ExportList = "ExportList";
        public const string DisableColumnChooserMenu = "DisableColumnChooserMenu";

        /// <summary>
        /// The row-count names are grouped here. As with every entry in this class, each constant's
        /// text equals its own identifier.
        /// </summary>
        public const string RowCountFormat = "RowCountFormat";
        public const string ActivateRowCount = "ActivateRowCount";
        public const string CountRows = "CountRows";
        public const string CountTotalRows = "CountTotalRows";
        public const string CountSelectedRows = "CountSelectedRows";
        #endregion Members
    }
}
