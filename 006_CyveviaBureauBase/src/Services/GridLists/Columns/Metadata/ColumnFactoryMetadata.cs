/*
 * Holds a column factory's Create method name as a string constant.
 */
namespace Cyvevia.Bureau.Base.Services.GridLists.Columns.Metadata {
#pragma warning disable 1591

        public static class ColumnFactoryMetadata {

            public const string Create = @"Create";
        }

#pragma warning restore 1591
}
