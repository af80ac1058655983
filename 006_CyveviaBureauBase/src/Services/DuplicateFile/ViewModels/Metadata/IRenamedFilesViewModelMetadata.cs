/*
 * Holds the name of IRenamedFilesViewModel's Init method as a string constant.
 */
namespace Cyvevia.Bureau.Base.Services.DuplicateFile.ViewModels.Metadata {
#pragma warning disable 1591

        public static class IRenamedFilesViewModelMetadata {

            public const string Init = @"Init";
        }

#pragma warning restore 1591
}
