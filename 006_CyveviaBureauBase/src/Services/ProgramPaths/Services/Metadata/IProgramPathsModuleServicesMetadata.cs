/*
 * Holds the four method names of IProgramPathsModuleServices; the interface has five methods
 * because GetProgramPathsByProgramName is overloaded, and both overloads share this one name.
 */
namespace Cyvevia.Bureau.Base.Services.ProgramPaths.Services.Metadata {
#pragma warning disable 1591

        public static class IProgramPathsModuleServicesMetadata {

            public const string GetProgramPathsByProgramName = @"GetProgramPathsByProgramName";
            public const string GetProgramPathsByApplicationPath = @"GetProgramPathsByApplicationPath";
            public const string GetAllProgramPaths = @"GetAllProgramPaths";
            public const string GetProgramPathsForAdminId = @"GetProgramPathsForAdminId";
        }

#pragma warning restore 1591
}
