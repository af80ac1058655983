/*
 * Names the two system-filter members as string constants, matching the same-named entries in
 * DocumentSearchServiceMetadata character for character.
 */
namespace Cyvevia.Bureau.Base.Services.DocumentSearch.Metadata {
#pragma warning disable 1591

        public static class IDocumentSearchServiceMetadata {

            public const string GetCheckedOutDocumentsWithSystemFilter = @"GetCheckedOutDocumentsWithSystemFilter";
            public const string SearchDocumentsWithSystemFilter = @"SearchDocumentsWithSystemFilter";
        }

#pragma warning restore 1591
}
