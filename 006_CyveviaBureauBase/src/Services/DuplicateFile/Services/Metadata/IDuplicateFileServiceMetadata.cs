/*
 * String constants for the four members of IDuplicateFileService, two existence checks and two
 * unique-name generators, each value spelled exactly as the method it names.
 */
namespace Cyvevia.Bureau.Base.Services.DuplicateFile.Services.Metadata {
#pragma warning disable 1591

        public static class IDuplicateFileServiceMetadata {

            public const string FileExistsInDatabase = @"FileExistsInDatabase";
            public const string FileExistsInRepository = @"FileExistsInRepository";
            public const string GenerateUniqueFileNameInDatabase = @"GenerateUniqueFileNameInDatabase";
            public const string GenerateUniqueFileNameInRepository = @"GenerateUniqueFileNameInRepository";
        }

#pragma warning restore 1591
}
