/*
 * Registers a tenant database by writing an "add" entry with name, connectionString and
 * providerName into the connectionStrings section of the tenant config file, whose path is found
 * through the registry reader.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Base.Helper;

namespace Cyvevia.Bureau.Base.Tasks.Impl.BureauTenants
{
    public class RegisterBureauDbTask : IRegisterBureauDbTask
    {
        private const string ConnectionStringPath = "/configuration/connectionStrings";
        private const string BureauConnectionStringTemplate = "Data Source={0};Initial Catalog={1};Integrated Security=True";
        private readonly IReadWkRegisterKeysAndValuesTask readWkRegistry;

        public RegisterBureauDbTask(IReadWkRegisterKeysAndValuesTask readWkRegistry)
        {
            this.readWkRegistry = readWkRegistry;
        }

        public bool Do(string dbAlias, string serverInstance, string dbName)
        {
            // For server "SRV" and database "Db1" the template gives "Data Source=SRV;Initial
            // Catalog=Db1;Integrated Security=True", so this overload always uses Windows
            // authentication.
            return Do(dbAlias, string.Format(BureauConnectionStringTemplate, serverInstance, dbName));
        }

        public bool Do(string dbAlias, string connectionString)
        {
            // The helper's return value is passed straight back as the success flag.
            return ConfigFileHelper.WriteItem(TenantFileHelper.GetFilePath(readWkRegistry, true), ConnectionStringPath, 
                "add", "name", new Dictionary<string, string> { { "name", dbAlias },
                                                                 { "connectionString", connectionString }, 
                                                                 { "providerName", "System.Data.SqlClient" } });
        }
    }
}
