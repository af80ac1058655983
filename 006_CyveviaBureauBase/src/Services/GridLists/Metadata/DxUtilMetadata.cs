namespace Cyvevia.Bureau.Base.Services.GridLists.Metadata {
#pragma warning disable 1591

        /// <summary>
        /// The spelling "AutoShowHideGroupPanel" must match the member name exactly, or name-based
        /// lookups will miss it.
        /// </summary>
        public static class DxUtilMetadata {

            public const string FixBestFitFirstTime = @"FixBestFitFirstTime";
            public const string AutoShowHideGroupPanel = @"AutoShowHideGroupPanel";
            public const string HandleValidRowDoubleClick = @"HandleValidRowDoubleClick";
        }

#pragma warning restore 1591
}
