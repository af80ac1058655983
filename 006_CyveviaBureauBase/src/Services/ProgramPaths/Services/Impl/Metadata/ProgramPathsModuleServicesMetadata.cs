/*
 * String constants for a program-path service: its configurator and objectStateManagerService
 * dependencies and four query method names.
 */
namespace Cyvevia.Bureau.Base.Services.ProgramPaths.Services.Impl.Metadata {
#pragma warning disable 1591

        public static class ProgramPathsModuleServicesMetadata {

            public const string configurator = @"configurator";
            public const string objectStateManagerService = @"objectStateManagerService";
            /// <summary>
            /// One string for both GetProgramPathsByProgramName overloads in
            /// IProgramPathsModuleServices, so the name alone cannot tell them apart.
            /// </summary>
            public const string GetProgramPathsByProgramName = @"GetProgramPathsByProgramName";
            public const string GetProgramPathsByApplicationPath = @"GetProgramPathsByApplicationPath";
            public const string GetAllProgramPaths = @"GetAllProgramPaths";
            public const string GetProgramPathsForAdminId = @"GetProgramPathsForAdminId";
        }

#pragma warning restore 1591
}
