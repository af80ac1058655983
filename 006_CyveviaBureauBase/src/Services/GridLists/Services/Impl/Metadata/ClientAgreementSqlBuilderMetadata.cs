/*
 * Name constants for the SQL builder implementation: the container dependency and the two append
 * methods, each valued with its own name.
 */
namespace Cyvevia.Bureau.Base.Services.GridLists.Services.Impl.Metadata
{
    public static class ClientAgreementSqlBuilderMetadata
    {
        public const string container = "container";

        public const string AppendSelectStatements = "AppendSelectStatements";
        public const string AppendJoinStatements = "AppendJoinStatements";
    }
}
