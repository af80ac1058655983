/*
 * String constants naming a document search service's members and dependencies, each value spelled
 * exactly like its identifier.
 */
namespace Cyvevia.Bureau.Base.Services.DocumentSearch.Impl.Metadata {
#pragma warning disable 1591

        public static class DocumentSearchServiceMetadata {

            public const string configurator = @"configurator";
            public const string documentDbFacade = @"documentDbFacade";
            public const string appServices = @"appServices";
            public const string systemFilterDataProvider = @"systemFilterDataProvider";
            public const string GetCheckedOutDocumentsWithSystemFilter = @"GetCheckedOutDocumentsWithSystemFilter";
            public const string SearchDocumentsWithSystemFilter = @"SearchDocumentsWithSystemFilter";
            /// <summary>
            /// This name and the four lower-case ones have no entry in
            /// IDocumentSearchServiceMetadata, which keeps only the two system-filter names.
            /// </summary>
            public const string GetCheckedOutDocuments = @"GetCheckedOutDocuments";
        }

#pragma warning restore 1591
}
