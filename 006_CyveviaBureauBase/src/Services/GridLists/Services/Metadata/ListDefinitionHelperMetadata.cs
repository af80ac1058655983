/*
 * Holds a list definition helper's AppendUnsortedColumns method name as a string constant.
 */
namespace Cyvevia.Bureau.Base.Services.GridLists.Services.Metadata {
#pragma warning disable 1591

        public static class ListDefinitionHelperMetadata {

            public const string AppendUnsortedColumns = @"AppendUnsortedColumns";
        }

#pragma warning restore 1591
}
