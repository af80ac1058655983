/*
 * Holds nameof-derived string constants, each equal to its own name; container is lowercase and
 * keeps that case in its value, while the rest start uppercase, such as BuildSql holding
 * "BuildSql".
 */
namespace Cyvevia.Bureau.Data.Services.Impl.Metadata
{
    public static class ClientListSqlFactoryMetadata
    {
        public const string container = nameof(container);
		public const string BuildSql = nameof(BuildSql);
		public const string GetClientFilterStatement = nameof(GetClientFilterStatement);
		public const string AppendCustomFieldJoinStatements = nameof(AppendCustomFieldJoinStatements);
		public const string AppendCustomFieldSelectStatements = nameof(AppendCustomFieldSelectStatements);
		public const string GetCustomFieldDefinitions = nameof(GetCustomFieldDefinitions);
	}
}
