/*
 * Holds a document folder icon service's GetIcon method name as a string.
 */
namespace Cyvevia.Bureau.Base.Services.Metadata {
#pragma warning disable 1591

        public static class DocumentFolderIconServiceMetadata {

            public const string GetIcon = @"GetIcon";
        }

#pragma warning restore 1591
}
