/*
 * String constants for a custom-field SQL builder: its container dependency, the six members
 * ICustomFieldSqlBuilder declares, and AppendJoinStatements.
 */
namespace Cyvevia.Bureau.Base.Services.GridLists.Services.Impl.Metadata {
#pragma warning disable 1591

        public static class CustomFieldSqlBuilderMetadata {

            public const string container = @"container";
            public const string AppendSelectStatements = @"AppendSelectStatements";
            public const string GetAdminDefinitions = @"GetAdminDefinitions";
            /// <summary>
            /// ICustomFieldSqlBuilder declares no member of this name;
            /// ICustomFieldSqlBuilderMetadata lists it as well.
            /// </summary>
            public const string AppendJoinStatements = @"AppendJoinStatements";
            public const string GetClientDefinitions = @"GetClientDefinitions";
            public const string GetFunctionariesDefinitions = @"GetFunctionariesDefinitions";
            public const string GetPartnerDefinitions = @"GetPartnerDefinitions";
            public const string GetMemberDefinitions = @"GetMemberDefinitions";
        }

#pragma warning restore 1591
}
