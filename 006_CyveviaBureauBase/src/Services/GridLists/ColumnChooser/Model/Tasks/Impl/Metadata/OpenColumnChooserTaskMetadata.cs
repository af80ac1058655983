/*
 * String constants naming an open-column-chooser task's view dependency and its Do method.
 */
namespace Cyvevia.Bureau.Base.Services.GridLists.ColumnChooser.Model.Tasks.Impl.Metadata {
#pragma warning disable 1591

        public static class OpenColumnChooserTaskMetadata {

            public const string view = @"view";
            public const string Do = @"Do";
        }

#pragma warning restore 1591
}
