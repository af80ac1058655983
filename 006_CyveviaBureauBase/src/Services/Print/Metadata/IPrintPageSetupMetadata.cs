/*
 * Holds IPrintPageSetup's method names; PageSetupA4Landscape is one string covering both of its
 * overloads.
 */
namespace Cyvevia.Bureau.Base.Services.Print.Metadata {
#pragma warning disable 1591

        public static class IPrintPageSetupMetadata {

            public const string PageSetupA4Landscape = @"PageSetupA4Landscape";
            public const string PageSetup = @"PageSetup";
        }

#pragma warning restore 1591
}
