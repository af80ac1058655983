/*
 * String constants for the custom-field SQL builder contract: the six members
 * ICustomFieldSqlBuilder declares plus AppendJoinStatements, the same seven names
 * CustomFieldSqlBuilderMetadata has apart from its container entry.
 */
namespace Cyvevia.Bureau.Base.Services.GridLists.Services.Metadata {
#pragma warning disable 1591

        public static class ICustomFieldSqlBuilderMetadata {

            public const string AppendSelectStatements = @"AppendSelectStatements";
            public const string AppendJoinStatements = @"AppendJoinStatements";
            public const string GetAdminDefinitions = @"GetAdminDefinitions";
            public const string GetClientDefinitions = @"GetClientDefinitions";
            public const string GetFunctionariesDefinitions = @"GetFunctionariesDefinitions";
            public const string GetPartnerDefinitions = @"GetPartnerDefinitions";
            public const string GetMemberDefinitions = @"GetMemberDefinitions";
        }

#pragma warning restore 1591
}
