/*
 * Holds ITabSave's single method name, AfterSave, as a string constant.
 */
namespace Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics.Metadata {
#pragma warning disable 1591

        public static class ITabSaveMetadata {

            public const string AfterSave = @"AfterSave";
        }

#pragma warning restore 1591
}
