/*
 * String constants for a system command service: SecurePath, Execute, GetShortPathName and CMDify,
 * the last with its mixed casing kept exactly.
 */
namespace Cyvevia.Bureau.Base.Services.ProcessDialog.Metadata {
#pragma warning disable 1591

        public static class SystemCommandServiceMetadata {

            public const string SecurePath = @"SecurePath";
            public const string Execute = @"Execute";
            public const string GetShortPathName = @"GetShortPathName";
            public const string CMDify = @"CMDify";
        }

#pragma warning restore 1591
}
