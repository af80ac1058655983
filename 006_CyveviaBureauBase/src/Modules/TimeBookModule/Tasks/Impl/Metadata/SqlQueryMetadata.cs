/*
 * Holds one constant, InsertQuery, whose value is its own identifier.
 */
namespace Cyvevia.Bureau.Base.Modules.TimeBookModule.Tasks.Impl.Metadata
{
    public static class SqlQueryMetadata
    {
        public const string InsertQuery = "InsertQuery";
    }
}
