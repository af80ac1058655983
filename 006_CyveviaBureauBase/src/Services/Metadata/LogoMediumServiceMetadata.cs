/*
 * Holds a logo service's GetLogoUri method name as a string constant.
 */
namespace Cyvevia.Bureau.Base.Services.Metadata {
#pragma warning disable 1591

        public static class LogoMediumServiceMetadata {

            public const string GetLogoUri = @"GetLogoUri";
        }

#pragma warning restore 1591
}
