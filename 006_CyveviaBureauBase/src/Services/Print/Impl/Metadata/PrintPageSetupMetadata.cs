/*
 * String constants for a page setup implementation: its PageSetupA4Landscape and PageSetup
 * methods, a GetSortedValues helper and a dlg_Loaded name.
 */
namespace Cyvevia.Bureau.Base.Services.Print.Impl.Metadata {
#pragma warning disable 1591

        public static class PrintPageSetupMetadata {

            public const string PageSetupA4Landscape = @"PageSetupA4Landscape";
            public const string PageSetup = @"PageSetup";
            public const string GetSortedValues = @"GetSortedValues";
            public const string dlg_Loaded = @"dlg_Loaded";
        }

#pragma warning restore 1591
}
