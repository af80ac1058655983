/*
 * Holds the name of IOpenColumnChooserTask's single Do method as a string.
 */
namespace Cyvevia.Bureau.Base.Services.GridLists.ColumnChooser.Model.Tasks.Metadata {
#pragma warning disable 1591

        public static class IOpenColumnChooserTaskMetadata {

            public const string Do = @"Do";
        }

#pragma warning restore 1591
}
