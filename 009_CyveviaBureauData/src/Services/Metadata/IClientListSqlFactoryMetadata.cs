/*
 * Its single constant, BuildSql, equals ClientListSqlFactoryMetadata.BuildSql, both being
 * "BuildSql".
 */
namespace Cyvevia.Bureau.Data.Services.Metadata
{
    public static class IClientListSqlFactoryMetadata
    {
        public const string BuildSql = nameof(BuildSql);
    }
}
