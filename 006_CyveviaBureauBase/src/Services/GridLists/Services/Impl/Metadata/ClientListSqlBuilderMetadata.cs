/*
 * String constants for a client-list SQL builder: the two Append names declared by
 * IClientListSqlBuilder, plus GetDistinctDbObjects and the two names with a lower-case c prefix.
 */
namespace Cyvevia.Bureau.Base.Services.GridLists.Services.Impl.Metadata {
#pragma warning disable 1591

        public static class ClientListSqlBuilderMetadata {

            public const string AppendSelectStatements = @"AppendSelectStatements";
            public const string AppendJoinStatements = @"AppendJoinStatements";
            public const string GetDistinctDbObjects = @"GetDistinctDbObjects";
            public const string cSelectSQLStatements = @"cSelectSQLStatements";
            public const string cJoinSQLStatements = @"cJoinSQLStatements";
        }

#pragma warning restore 1591
}
