/*
 * Holds the name of IColumnSourceUpdater's one method, Refresh, as a string.
 */
namespace Cyvevia.Bureau.Base.Services.GridLists.Services.Metadata {
#pragma warning disable 1591

        public static class IColumnSourceUpdaterMetadata {

            public const string Refresh = @"Refresh";
        }

#pragma warning restore 1591
}
