/*
 * Names the configurator dependency and the ShowRenamedFiles method of a renamed-files dialog
 * service as string constants.
 */
namespace Cyvevia.Bureau.Base.Services.DuplicateFile.Services.Impl.Metadata {
#pragma warning disable 1591

        public static class RenamedFilesDialogServiceMetadata {

            public const string configurator = @"configurator";
            public const string ShowRenamedFiles = @"ShowRenamedFiles";
        }

#pragma warning restore 1591
}
