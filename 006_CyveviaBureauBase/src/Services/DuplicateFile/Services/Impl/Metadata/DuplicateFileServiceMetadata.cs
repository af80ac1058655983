/*
 * String constants naming a duplicate-file service's rootContainer dependency and its method
 * names, each value identical to its identifier.
 */
namespace Cyvevia.Bureau.Base.Services.DuplicateFile.Services.Impl.Metadata {
#pragma warning disable 1591

        public static class DuplicateFileServiceMetadata {

            public const string rootContainer = @"rootContainer";
            /// <summary>
            /// These four method names match, one for one, the members of IDuplicateFileService and
            /// the entries of IDuplicateFileServiceMetadata.
            /// </summary>
            public const string FileExistsInDatabase = @"FileExistsInDatabase";
            public const string FileExistsInRepository = @"FileExistsInRepository";
            public const string GenerateUniqueFileNameInDatabase = @"GenerateUniqueFileNameInDatabase";
            public const string GenerateUniqueFileNameInRepository = @"GenerateUniqueFileNameInRepository";
        }

#pragma warning restore 1591
}
