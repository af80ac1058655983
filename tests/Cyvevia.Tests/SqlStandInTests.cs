/*
 * Starts the SQL Server compatible server through start.sh on port 14330 and builds a fresh test
 * database with the VersionEntry and Setting tables. It then runs the data layer's T-SQL against
 * that database through System.Data.SqlClient. xUnit creates SqlStandInFixture once for
 * SqlStandInTests, so the database is recreated before the first test and shared by every test in
 * the class. Each test opens its own connection through GetImportSqlConnectionStringTask. The
 * tests check SqlQuerys statements, server error numbers, transactions and single-user mode.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using Cyvevia.Bureau.Data.Constants;
using Cyvevia.Bureau.Data.Tasks.Registry;
using Cyvevia.Bureau.Data.Tasks.Registry.Impl;
using Microsoft.Practices.Unity;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>
    /// Starts PostgreSQL and the SQL Server stand-in (stubs/SqlServerStandIn/start.sh) and makes the test database
    /// with the tables that the data layer's raw SQL reads (VersionEntry, Setting), in T-SQL.
    /// </summary>
    public sealed class SqlStandInFixture
    {
        /// <summary>
        /// This database is dropped and recreated by the fixture. Tests also pass it into SqlQuerys
        /// formats and compare it with the DBName rows.
        /// </summary>
        public const string Database = "CyveviaStandInTests";

        public SqlStandInFixture()
        {
            StartStandIn();

            // A database cannot be dropped or created while connected to it, so these statements
            // go through master.
            var builder = new SqlConnectionStringBuilder(ConnectionString) { InitialCatalog = "master" };
            using (var master = new SqlConnection(builder.ConnectionString))
            {
                master.Open();
                // Dropping first means each run starts from empty tables; data left by an earlier
                // run is lost.
                Run(master, "IF DB_ID('" + Database + "') IS NOT NULL DROP DATABASE [" + Database + "]");
                Run(master, "CREATE DATABASE [" + Database + "]");
            }
            // This connection reaches the new database only if the config's initial catalog names
            // Database, so the two must agree.
            using (var db = new SqlConnection(ConnectionString))
            {
                db.Open();
                // BureauVersion is nullable, so rows written with only ModelVersion and Updated,
                // as in the error test, are accepted.
                Run(db, @"CREATE TABLE [dbo].[VersionEntry](
                    [Id] [int] IDENTITY(1,1) NOT NULL,
                    [ModelVersion] [nvarchar](max) NOT NULL,
                    [Updated] [datetime] NOT NULL,
                    [BureauVersion] [nvarchar](max) NULL,
                    CONSTRAINT [PK_VersionEntry] PRIMARY KEY CLUSTERED ([Id] ASC) WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF) ON [PRIMARY]
                ) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]");
                // SettingTypeAsInt defaults to 0 and AdministratorFk may be null, so InsertSetting
                // needs to supply only Key and Value.
                Run(db, @"CREATE TABLE [dbo].[Setting](
                    [Id] [int] IDENTITY(1,1) NOT NULL,
                    [AdministratorFk] [int] NULL,
                    [Key] [nvarchar](100) NOT NULL,
                    [Value] [nvarchar](max) NULL,
                    [SettingTypeAsInt] [int] NOT NULL DEFAULT ((0)),
                    CONSTRAINT [PK_Setting] PRIMARY KEY CLUSTERED ([Id] ASC)
                )");
                // SQL Server treats nulls as equal in a unique index. A second row with the same
                // key and no administrator therefore fails, which the duplicate-key tests rely on.
                Run(db, "CREATE UNIQUE NONCLUSTERED INDEX [IX_Setting_Key] ON [dbo].[Setting] ([AdministratorFk] ASC, [Key] ASC)");
            }
        }

        /// <summary>Starts PostgreSQL and the stand-in on port 14330 (once started, later calls return at once); returns the repository root.</summary>
        public static string StartStandIn()
        {
            // Starting at the test binaries' folder, this walks up to the first folder containing
            // Cyvevia.sln and takes it as the repository root.
            var root = AppDomain.CurrentDomain.BaseDirectory;
            while (root != null && !File.Exists(Path.Combine(root, "Cyvevia.sln"))) root = Path.GetDirectoryName(root);
            // The script path is quoted so a root containing spaces still reaches bash as one
            // argument; the port is passed as the script's argument.
            var start = Process.Start(new ProcessStartInfo("bash", "\"" + Path.Combine(root, "stubs", "SqlServerStandIn", "start.sh") + "\" 14330")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            });
            // Both output streams are kept so a failing start reports what the script printed.
            string output = start.StandardOutput.ReadToEnd() + start.StandardError.ReadToEnd();
            start.WaitForExit();
            if (start.ExitCode != 0) throw new InvalidOperationException("start.sh failed: " + output);

            return root;
        }

        /// <summary>The connection string the data layer reads from the config (BureauImportConnection).</summary>
        public static string ConnectionString => ConfigurationManager.ConnectionStrings["BureauImportConnection"].ConnectionString;

        /// <summary>
        /// This runs a statement that returns no rows. Passing tx enlists the command in a
        /// transaction already open on the connection.
        /// </summary>
        public static void Run(SqlConnection c, string sql, SqlTransaction tx = null)
        {
            using (var cmd = new SqlCommand(sql, c, tx)) cmd.ExecuteNonQuery();
        }
    }

    public class SqlStandInTests : IClassFixture<SqlStandInFixture>
    {
        /// <summary>The registry holds no connection string on this machine, so the config's entry is used.</summary>
        sealed class EmptyRegistry : IGetConnectionStringFromRegistryTask
        {
            public string Do() => "";
        }

        /// <summary>
        /// Each call opens a new connection, which the caller disposes through using.
        /// </summary>
        static SqlConnection Open()
        {
            var container = new UnityContainer();
            container.RegisterType<IGetConnectionStringFromRegistryTask, EmptyRegistry>();
            var connection = new SqlConnection(new GetImportSqlConnectionStringTask(container).Do());
            connection.Open();
            return connection;
        }

        static List<string> Strings(SqlConnection c, string sql, SqlTransaction tx = null)
        {
            var res = new List<string>();
            // Only the first column of each row is read as a string, with database NULL returned
            // as null; GetString throws on a non-string column.
            using (var cmd = new SqlCommand(sql, c, tx))
            using (var r = cmd.ExecuteReader())
                while (r.Read()) res.Add(r.IsDBNull(0) ? null : r.GetString(0));
            return res;
        }

        static void InsertSetting(SqlConnection c, string key, string value, SqlTransaction tx = null)
        {
            using (var cmd = new SqlCommand("INSERT INTO [Setting] ([Key], [Value]) VALUES (@key, @value)", c, tx))
            {
                // Size 100 matches the Key column, and -1 declares nvarchar(max) for Value.
                cmd.Parameters.Add("@key", SqlDbType.NVarChar, 100).Value = key;
                cmd.Parameters.Add("@value", SqlDbType.NVarChar, -1).Value = value;
                cmd.ExecuteNonQuery();
            }
        }

        [Fact]
        public void VersionEntryWrittenWithTheProjectsSqlIsReadBack()
        {
            using (var c = Open())
            {
                // The format takes the database name and two already-quoted values, here model
                // version 420 and bureau version 2.9.0.1. Exactly one row must be inserted.
                Assert.Equal(1, new SqlCommand(string.Format(SqlQuerys.SetNewBureauDbVersionNr, SqlStandInFixture.Database, "'420'", "'2.9.0.1'"), c).ExecuteNonQuery());

                // Contains is used because other tests in the class also add VersionEntry rows to
                // the shared database.
                Assert.Contains("420", Strings(c, SqlQuerys.GetCurrentBureauDbVersion));
                // ModelVersion is text, so the descending order compares strings: 420 sorts above
                // the 1 written by the error test.
                Assert.Equal(new[] { "420" }, Strings(c, "select top(1) ModelVersion from VersionEntry order by ModelVersion desc"));
                using (var cmd = new SqlCommand("SELECT TOP (1) [Extent1].[BureauVersion] AS [BureauVersion], [Extent1].[Updated] AS [Updated] FROM [dbo].[VersionEntry] AS [Extent1] ORDER BY [Extent1].[Id] DESC", c))
                using (var r = cmd.ExecuteReader())
                {
                    Assert.True(r.Read());
                    // The column must come back under its alias BureauVersion. Ordering by Id
                    // descending returns the row just written.
                    Assert.Equal("BureauVersion", r.GetName(0));
                    Assert.Equal("2.9.0.1", r.GetString(0));
                    // Duration makes the difference absolute, so the server's timestamp may be up
                    // to five minutes either side of the local clock.
                    Assert.True((DateTime.Now - r.GetDateTime(1)).Duration() < TimeSpan.FromMinutes(5));
                }
            }
        }

        [Fact]
        public void TimeViewSettingsAreReadByTheirKeys()
        {
            using (var c = Open())
            {
                InsertSetting(c, "IsTimeViewBeingUsed", "True");
                InsertSetting(c, "TimeViewServerName", "timeview.local");

                // Each query must return exactly one value, which holds because each key is
                // inserted once into the fresh database.
                Assert.Equal(new[] { "True" }, Strings(c, SqlQuerys.GetIsTimeViewBeingUsed));
                Assert.Equal(new[] { "timeview.local" }, Strings(c, SqlQuerys.GetTimeViewServerName));
            }
        }

        [Fact]
        public void AccessRightsCheckAnswersYesForAHeldPermissionAndNoOtherwise()
        {
            using (var c = Open())
            {
                // The permission name is built into the query, which answers Yes or No in a single
                // row. An unknown permission gives No rather than an error.
                Assert.Equal(new[] { "Yes" }, Strings(c, SqlQuerys.CheckDataBaseAccessRights("SELECT")));
                Assert.Equal(new[] { "No" }, Strings(c, SqlQuerys.CheckDataBaseAccessRights("NO SUCH PERMISSION")));
                Assert.Contains("INSERT", Strings(c, SqlQuerys.GetDataBaseAccessRights()));
            }
        }

        [Fact]
        public void OpenConnectionsAreCountedPerDatabase()
        {
            using (var c = Open())
            using (var cmd = new SqlCommand(SqlQuerys.GetDatabaseConnections, c))
            using (var r = cmd.ExecuteReader())
            {
                // Counts are summed over every row whose DBName matches ignoring case. The open
                // connection c alone must bring the total to at least one.
                int count = 0;
                while (r.Read())
                    if (string.Equals(r["DBName"] as string, SqlStandInFixture.Database, StringComparison.OrdinalIgnoreCase))
                        count += Convert.ToInt32(r["NoOfConnections"]);
                Assert.True(count >= 1);
            }
        }

        [Fact]
        public void DuplicateKeysAndBadSyntaxComeBackAsSqlExceptionsWithServerNumbers()
        {
            using (var c = Open())
            {
                InsertSetting(c, "DuplicateKey", "1");
                // Repeating the key with a null AdministratorFk breaks IX_Setting_Key, and the
                // server number must be 2601.
                Assert.Equal(2601, Assert.Throws<SqlException>(() => InsertSetting(c, "DuplicateKey", "2")).Number);

                // IDENTITY_INSERT allows the explicit Id 1000. It is switched off in the same
                // batch, so later inserts get generated ids again.
                SqlStandInFixture.Run(c, "SET IDENTITY_INSERT [dbo].[VersionEntry] ON; INSERT INTO [dbo].[VersionEntry] ([Id], [ModelVersion], [Updated]) VALUES (1000, '1', GETDATE()); SET IDENTITY_INSERT [dbo].[VersionEntry] OFF");
                // Repeating Id 1000 breaks the primary key and must give 2627; the malformed
                // SELECT below must give 102.
                Assert.Equal(2627, Assert.Throws<SqlException>(() => SqlStandInFixture.Run(c, "INSERT INTO [dbo].[VersionEntry] ([Id], [ModelVersion], [Updated]) VALUES (1000, '1', GETDATE())")).Number);
                Assert.Equal(102, Assert.Throws<SqlException>(() => SqlStandInFixture.Run(c, "SELECT FROM WHERE")).Number);
                // the connection stays usable after the errors
                Assert.Equal(new[] { "1" }, Strings(c, "SELECT [Value] FROM [Setting] WHERE [Key]='DuplicateKey'"));
            }
        }

        [Fact]
        public void RolledBackWorkIsGoneAndCommittedWorkStaysOnAMarsConnection()
        {
            using (var c = Open())
            {
                using (var tx = c.BeginTransaction())
                {
                    InsertSetting(c, "RolledBack", "x", tx);
                    // a failing statement inside the transaction leaves the transaction usable
                    Assert.Throws<SqlException>(() => InsertSetting(c, "RolledBack", "y", tx));
                    // Commands must carry tx while a transaction is open on the connection. Only x
                    // is present because the second insert failed.
                    Assert.Equal(new[] { "x" }, Strings(c, "SELECT [Value] FROM [Setting] WHERE [Key]='RolledBack'", tx));
                    tx.Rollback();
                }
                // After Rollback the row is gone even when read outside any transaction.
                Assert.Empty(Strings(c, "SELECT [Value] FROM [Setting] WHERE [Key]='RolledBack'"));

                using (var tx = c.BeginTransaction())
                {
                    InsertSetting(c, "Committed", "z", tx);
                    tx.Commit();
                }
                // A second connection sees the committed row, so the commit reached the database
                // and not just this session.
                using (var other = Open())
                    Assert.Equal(new[] { "z" }, Strings(other, "SELECT [Value] FROM [Setting] WHERE [Key]='Committed'"));
            }
        }

        [Fact]
        public void SingleUserModeShutsOutOtherConnectionsUntilMultiUser()
        {
            // idle pooled connections count as users too
            SqlConnection.ClearAllPools();
            using (var c = Open())
            {
                // SqlQuerys formats the statement with the database name; once it runs, c is the
                // only connection allowed in.
                SqlStandInFixture.Run(c, string.Format(SqlQuerys.SetSingleUserMode, SqlStandInFixture.Database));
                try
                {
                    // With pooling off, this Open really connects instead of reusing a pooled
                    // connection, so the refusal numbered 924 comes from the server.
                    var builder = new SqlConnectionStringBuilder(SqlStandInFixture.ConnectionString) { Pooling = false };
                    using (var other = new SqlConnection(builder.ConnectionString))
                        Assert.Equal(924, Assert.Throws<SqlException>(() => other.Open()).Number);
                }
                finally
                {
                    // Multi-user mode is restored in finally so later tests can connect even if
                    // the assert failed.
                    SqlStandInFixture.Run(c, string.Format(SqlQuerys.SetMultiUserMode, SqlStandInFixture.Database));
                }
                using (var other = Open())
                    Assert.Equal(ConnectionState.Open, other.State);
            }
            // Pools are cleared again so connections pooled during this test do not carry over
            // into other tests.
            SqlConnection.ClearAllPools();
        }
    }
}
