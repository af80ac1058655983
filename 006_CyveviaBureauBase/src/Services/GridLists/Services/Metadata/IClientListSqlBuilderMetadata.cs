/*
 * Holds the two method names of IClientListSqlBuilder, matching the same-named entries in
 * ClientListSqlBuilderMetadata exactly.
 */
namespace Cyvevia.Bureau.Base.Services.GridLists.Services.Metadata {
#pragma warning disable 1591

        public static class IClientListSqlBuilderMetadata {

            public const string AppendSelectStatements = @"AppendSelectStatements";
            public const string AppendJoinStatements = @"AppendJoinStatements";
        }

#pragma warning restore 1591
}
