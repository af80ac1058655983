/*
 * Returns the connection string of the database connection behind an Entity Framework DbContext.
 * The overload for IBaseDataContext takes its DbContext and delegates to the first overload.
 */
using Cyvevia.Bureau.Data.Contexts;
using System.Data.Entity;

namespace Cyvevia.Bureau.Data.Services.Impl
{
    internal class ContextConnectionParser : IContextConnectionParser
    {
        public string Parse(DbContext context)
        {
            var connection= context.Database.Connection;
            return connection.ConnectionString;
        }

        public string Parse(IBaseDataContext context)
        {
            return Parse(context.DbContext);
        }
    }
}
