using System.Data;
using System.Data.SqlClient;
using Cyvevia.Bureau.Data.Contexts;

namespace Cyvevia.Bureau.Data.Services.DbFacades
{
    /// <summary>
    /// Contract for running raw SQL text. Callers build the SQL string themselves.
    /// </summary>
    public interface IDbQueryFacade
    {
        /// <summary>
        /// Runs the specified SQL and returns the result as a data table.
        /// </summary>
        /// <param name="sql">The SQL.</param>
        /// <returns></returns>
        DataTable Run(string sql);

        /// <summary>
        /// Runs the specified SQL and returns a data reader.
        /// </summary>
        /// <param name="sql">The sql.</param>
        SqlDataReader RunQuery(string sql);

        /// <summary>
        /// Runs the specified SQL and returns the result as a data table.
        /// </summary>
        /// <param name="context">The current context (can be any kind of context with a database connection accessible for the currently active database)
        /// This removes the database locking issues between contexts.</param>
        /// <param name="sql">The SQL.</param>
        /// <returns></returns>
        DataTable Run(IBaseDataContext context, string sql);
    }
}
