/*
 * String constants for an upper-tab template selector: two template names and its SelectTemplate
 * method.
 */
namespace Cyvevia.Bureau.Base.Services.GridListsForSubjects.Selectors.Metadata {
#pragma warning disable 1591

        public static class UpperTabSelectorMetadata {

            public const string detailTemplate = @"detailTemplate";
            public const string listTemplate = @"listTemplate";
            public const string SelectTemplate = @"SelectTemplate";
        }

#pragma warning restore 1591
}
