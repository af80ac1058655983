/*
 * Registers a database under an alias, given either a server and database name or a connection
 * string.
 */
namespace Cyvevia.Bureau.Base.Tasks
{
    public interface IRegisterBureauDbTask
    {
        bool Do(string dbAlias, string serverInstance, string dbName);
        bool Do(string dbAlias, string connectionString);
    }
}
