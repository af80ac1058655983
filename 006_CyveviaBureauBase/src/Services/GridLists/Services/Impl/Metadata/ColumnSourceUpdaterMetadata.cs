/*
 * String constants for a column source updater: its container dependency, the Refresh method
 * declared by IColumnSourceUpdater, and three further method names.
 */
namespace Cyvevia.Bureau.Base.Services.GridLists.Services.Impl.Metadata {
#pragma warning disable 1591

        public static class ColumnSourceUpdaterMetadata {

            public const string container = @"container";
            public const string Refresh = @"Refresh";
            public const string ApplySortForFilterEditor = @"ApplySortForFilterEditor";
            public const string UpdateColumnChooserSource = @"UpdateColumnChooserSource";
            public const string UpdateGridColumnsSource = @"UpdateGridColumnsSource";
        }

#pragma warning restore 1591
}
