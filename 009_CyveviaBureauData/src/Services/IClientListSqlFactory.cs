/*
 * Declares one method that builds a SQL string from any number of client ids, including none,
 * through params.
 */
namespace Cyvevia.Bureau.Data.Services
{
    public interface IClientListSqlFactory
    {
        string BuildSql(params int[] clientIds);
    }
}
