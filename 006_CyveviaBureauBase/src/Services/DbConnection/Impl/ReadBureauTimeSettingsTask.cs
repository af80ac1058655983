using System;
using System.Data.SqlClient;
using Cyvevia.Bureau.Data.Constants;

namespace Cyvevia.Bureau.Base.Services.DbConnection.Impl
{
    /// <summary>
    /// Reads the time-tracking settings straight from the business database's Setting table.
    /// </summary>
    public static class ReadBureauTimeSettingsTask
    {
        /// <summary>
        /// A missing setting counts as not used, as in the settings facade's default.
        /// </summary>
        public static bool IsBureauTimeUsed()
        {
            bool isUsed;
            return bool.TryParse(ReadSetting(SqlQuerys.GetIsTimeViewBeingUsed), out isUsed) && isUsed;
        }

        public static string GetBureauTimeServerName()
        {
            return ReadSetting(SqlQuerys.GetTimeViewServerName);
        }

        private static string ReadSetting(string sql)
        {
            if (SqlServerConnectionService.BureauDb == null)
            {
                SqlServerConnectionService.InitBureau();
            }

            using (var connection = new SqlConnection(SqlServerConnectionService.BureauDb.ConnectionString))
            using (var command = new SqlCommand(sql, connection))
            {
                connection.Open();
                var value = command.ExecuteScalar();
                return value == null || value == DBNull.Value ? null : value.ToString();
            }
        }
    }
}
