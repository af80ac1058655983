/*
 * String constants naming a report generation helper's eighteen members: the report and
 * detailsInfo entries, four offset and size names, a header-repeat flag, GenerateReport, six Init
 * steps and four helpers.
 */
namespace Cyvevia.Bureau.Base.Services.Print.Impl.Metadata {
#pragma warning disable 1591

        public static class ReportGeneratonHelperMetadata {

            public const string report = @"report";
            public const string InitialGroupOffset = @"InitialGroupOffset";
            public const string SubGroupOffset = @"SubGroupOffset";
            public const string BandHeight = @"BandHeight";
            public const string Margin = @"Margin";
            public const string ShouldRepeatGroupHeadersOnEveryPage = @"ShouldRepeatGroupHeadersOnEveryPage";
            public const string detailsInfo = @"detailsInfo";
            /// <summary>
            /// The order of these constants has no effect at run time and imposes no order on the
            /// Init calls they name.
            /// </summary>
            public const string GenerateReport = @"GenerateReport";
            public const string InitTotalSummaries = @"InitTotalSummaries";
            public const string InitDataSource = @"InitDataSource";
            public const string InitGroupHeaders = @"InitGroupHeaders";
            public const string InitSortings = @"InitSortings";
            public const string InitFilters = @"InitFilters";
            public const string InitDetailsAndPageHeader = @"InitDetailsAndPageHeader";
            public const string SetPaddingInfo = @"SetPaddingInfo";
            public const string GetColumnsInfo = @"GetColumnsInfo";
            public const string GetVisibleDataColumns = @"GetVisibleDataColumns";
            public const string GetSummaryFunc = @"GetSummaryFunc";
        }

#pragma warning restore 1591
}
