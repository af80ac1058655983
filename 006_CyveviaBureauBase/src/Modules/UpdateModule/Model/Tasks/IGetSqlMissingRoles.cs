/*
 * A task that returns a list of role names, given either a connection string or a DbConnection.
 */
using System.Collections.Generic;
using System.Data.Common;

namespace Cyvevia.Bureau.Base.Modules.UpdateModule.Model.Tasks
{
    public interface IGetSqlMissingRoles
    {
        IList<string> Do(string connectionString);
        IList<string> Do(DbConnection connection);
    }
}
