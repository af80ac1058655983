using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using Cyvevia.Bureau.Data.Constants;

namespace Cyvevia.Bureau.Base.Modules.UpdateModule.Model.Tasks.Impl
{
    /// <summary>
    /// Lists the rights on the dbo schema that the bureau's update needs (reading and writing data,
    /// running procedures and changing the tables) and the current login lacks; empty when it has
    /// them all.
    /// </summary>
    public class GetSqlMissingRoles : IGetSqlMissingRoles
    {
        private static readonly string[] RequiredRights = { "SELECT", "INSERT", "UPDATE", "DELETE", "EXECUTE", "ALTER" };

        public IList<string> Do(string connectionString)
        {
            using (var connection = new SqlConnection(connectionString))
            {
                connection.Open();
                return Do(connection);
            }
        }

        public IList<string> Do(DbConnection connection)
        {
            var granted = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            using (DbCommand command = connection.CreateCommand())
            {
                command.CommandText = SqlQuerys.GetDataBaseAccessRights();
                using (DbDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        granted.Add(reader.GetString(0));
                    }
                }
            }
            return RequiredRights.Where(x => !granted.Contains(x)).ToList();
        }
    }
}
