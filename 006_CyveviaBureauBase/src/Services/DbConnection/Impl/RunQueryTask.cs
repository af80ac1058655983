using System.Data.SqlClient;
using System.Threading.Tasks;
using Cyvevia.Bureau.Data.Services.Backups.Impl;

namespace Cyvevia.Bureau.Base.Services.DbConnection.Impl
{
    /// <summary>
    /// Runs statements against the database of a DatabaseService, each on a connection of its own,
    /// so several can run at once.
    /// </summary>
    public class RunQueryTask
    {
        /// <summary>
        /// Long-running updates (anonymizing whole tables) get twenty minutes.
        /// </summary>
        private const int CommandTimeoutSeconds = 1200;

        private readonly DatabaseService databaseService;

        public RunQueryTask(DatabaseService databaseService)
        {
            this.databaseService = databaseService;
        }

        /// <summary>
        /// Runs the statement and gives the number of rows it affected.
        /// </summary>
        public async Task<int> RunQueryAsync(string sql)
        {
            using (var connection = new SqlConnection(databaseService.ConnectionString))
            {
                await connection.OpenAsync();
                using (var command = new SqlCommand(sql, connection) { CommandTimeout = CommandTimeoutSeconds })
                {
                    return await command.ExecuteNonQueryAsync();
                }
            }
        }
    }
}
