/*
 * Holds the single member name of IRenamedFilesDialogService as a string constant.
 */
namespace Cyvevia.Bureau.Base.Services.DuplicateFile.Services.Metadata {
#pragma warning disable 1591

        public static class IRenamedFilesDialogServiceMetadata {

            public const string ShowRenamedFiles = @"ShowRenamedFiles";
        }

#pragma warning restore 1591
}
