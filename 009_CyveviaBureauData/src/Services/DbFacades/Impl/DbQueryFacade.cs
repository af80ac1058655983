/*
 * Runs raw SQL text against SQL Server and returns the result either as a filled DataTable or as
 * an open SqlDataReader. The connection string comes from the injected parser. It is parsed once
 * in the constructor from a context resolved through the Unity container for the
 * default-connection methods, or per call from a context the caller supplies. Every DataTable path
 * ends in the same private method, where SqlDataAdapter opens and closes the connection itself.
 */
using System.Data;
using System.Data.SqlClient;
using System.Transactions;
using Cyvevia.Bureau.Data.Contexts;
using log4net;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Impl
{
    internal class DbQueryFacade : IDbQueryFacade
    {        
        public static ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        private readonly IContextConnectionParser connectionParser;
        private readonly string defaultConnection;

        public DbQueryFacade(IContextConnectionParser connectionParser)
        {
            this.connectionParser = connectionParser;
            defaultConnection = GetDefaultConnection(connectionParser);
        }

        public DataTable Run(string sql)
        {
            DataTable dt = null;
            // ReadUncommitted lets the fill read rows that other transactions have not yet
            // committed. With Required, the scope joins an ambient transaction if one exists
            // instead of starting its own.
            var tops = new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadUncommitted };
            using (var scope = new TransactionScope(TransactionScopeOption.Required, tops))
            {
                dt = Run(sql, defaultConnection, new DataTable());
                // Without Complete, disposing the scope aborts the transaction, and that includes
                // any ambient transaction this scope joined.
                scope.Complete();
            }
            return dt;
        }

        public DataTable Run(IBaseDataContext context, string sql)
        {
            return Run(context, new DataTable(), sql);
        }

        private static string GetDefaultConnection(IContextConnectionParser parser)
        {
            using (var dataContext = UnityForData.Mgr.Resolve<IBureauDbContext>())
            {
                return parser.Parse(dataContext);
            }
        }

        private DataTable Run(IBaseDataContext context, DataTable dataTable, string sql)
        {
            var connectionString = connectionParser.Parse(context);

            return Run(sql, connectionString, dataTable);
        }

        private DataTable Run(string sql, string connectionString, DataTable dataTable)
        {
            var adapter = new SqlDataAdapter(sql, connectionString);
            adapter.Fill(dataTable);

            return dataTable;
        }

        public SqlDataReader RunQuery(string sql)
        {
            var command = new SqlCommand(sql, new SqlConnection(defaultConnection));
            command.Connection.Open();

            // CloseConnection ties the connection opened above to the reader, so the caller must
            // close or dispose the returned reader to release it.
            var rdr = command.ExecuteReader(CommandBehavior.CloseConnection);

            return rdr;
        }
    }
}
