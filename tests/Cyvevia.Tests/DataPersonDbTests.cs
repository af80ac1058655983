using System;
using System.Configuration;
using System.Data.Entity;
using System.Data.Entity.Core.EntityClient;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Microsoft.Practices.Unity;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>
    /// Loads 009's schema and seed rows (Database/01_Schema.sql, 02_Seed.sql; batches split at GO) through the
    /// SQL Server stand-in into the database that the config's BureauContextContainer names.
    /// </summary>
    public sealed class BureauDbFixture
    {
        public BureauDbFixture()
        {
            string root = SqlStandInFixture.StartStandIn();
            var provider = new SqlConnectionStringBuilder(ProviderConnectionString);
            string database = provider.InitialCatalog;
            var master = new SqlConnectionStringBuilder(provider.ConnectionString) { InitialCatalog = "master", Pooling = false };
            using (var c = new SqlConnection(master.ConnectionString))
            {
                c.Open();
                SqlStandInFixture.Run(c, "IF DB_ID('" + database + "') IS NOT NULL DROP DATABASE [" + database + "]");
                SqlStandInFixture.Run(c, "CREATE DATABASE [" + database + "]");
            }
            using (var c = new SqlConnection(provider.ConnectionString))
            {
                c.Open();
                foreach (var script in new[] { "01_Schema.sql", "02_Seed.sql" })
                {
                    var batch = new StringBuilder();
                    foreach (var line in File.ReadAllLines(Path.Combine(root, "009_CyveviaBureauData", "Database", script)).Concat(new[] { "GO" }))
                    {
                        if (line.Trim().Equals("GO", StringComparison.OrdinalIgnoreCase))
                        {
                            if (batch.ToString().Trim().Length > 0) SqlStandInFixture.Run(c, batch.ToString());
                            batch.Clear();
                        }
                        else batch.AppendLine(line);
                    }
                }
            }
        }

        /// <summary>The SqlClient part of the config's BureauContextContainer entry.</summary>
        public static string ProviderConnectionString =>
            new EntityConnectionStringBuilder(ConfigurationManager.ConnectionStrings["BureauContextContainer"].ConnectionString).ProviderConnectionString;
    }

    /// <summary>The tests that recreate the bureau database share it, one at a time.</summary>
    [CollectionDefinition("BureauDb")]
    public sealed class BureauDbCollection : ICollectionFixture<BureauDbFixture> { }

    /// <summary>
    /// The data layer as the service and the desktop client join it (UnityForData, BureauDbContext from the
    /// config's connection, VersionTracker) against the stand-in.
    /// </summary>
    [Collection("BureauDb")]
    public class DataPersonDbTests
    {
        private static IUnityContainer Container() => UnityForData.Mgr.GetDecoratedContainer();

        [Fact]
        public void VersionTrackerReadsTheDatabasesModelVersionAndItMatchesTheCode()
        {
            var tracker = Container().Resolve<IVersionTracker>();

            Assert.Equal(tracker.CurrentModelVersionInCode, tracker.CurrentModelVersionInDb);
            Assert.True(tracker.IsMatching);
        }

        [Fact]
        public void DuplicateKeyOnSaveComesBackAsSqlException()
        {
            using (var context = Container().Resolve<IBureauDbContext>())
            {
                context.AddressTypes.Add(new AddressType { Id = (int)AddressTypeEnum.MailingAddress, Name = "again" });

                var error = Assert.ThrowsAny<Exception>(() => context.SaveChanges());
                Exception inner = error;
                while (inner != null && !(inner is SqlException)) inner = inner.InnerException;
                Assert.NotNull(inner);
                Assert.Equal(2627, ((SqlException)inner).Number);
            }
        }
    }
}
