/*
 * Interface-level names of the two append methods, each valued with its own name.
 */
namespace Cyvevia.Bureau.Base.Services.GridLists.Services.Metadata
{
    public static class IClientAgreementSqlBuilderMetadata
    {
        public const string AppendSelectStatements = "AppendSelectStatements";
        public const string AppendJoinStatements = "AppendJoinStatements";
    }
}
