/*
 * Compares the data-model version built into the code with the newest version row in the database,
 * and on request records the code's model and assembly version as a new row. The database values
 * are read once, lazily, by the CurrentModelVersionInDb getter and then cached. IsMatching and
 * AppVersionInDb both go through that getter, so whichever is used first runs the query. Each read
 * or write resolves its own context from the container and disposes it.
 */
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Properties;
using Microsoft.Practices.Unity;
using System;
using System.Configuration;
using System.Data.Entity;
using System.Data.Entity.Core;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;

namespace Cyvevia.Bureau.Data.Services.Impl
{
    public class VersionTracker : IVersionTracker
    {
        private const string CurrentCodeModelVersion = "420"; // dont re-order!!

        /// <summary>
        /// Set by the same GetVersions call as the model version; stays null when only the fallback
        /// query ran.
        /// </summary>
        private string appVersionInDb;
        /// <summary>
        /// Null means not read yet or no row found, so an empty table is queried again on every
        /// access. After a failed read it holds the error text instead, which makes IsMatching
        /// false.
        /// </summary>
        private string currentModelVersionInDb;

        private IUnityContainer Container { get; set; }
        public VersionTracker(IUnityContainer container)
        {
            Container = container;
        }

        public bool IsMatching
        {
            get { return CurrentModelVersionInCode.Equals(CurrentModelVersionInDb); }
        }

        public string AppVersionInDb
        {
            get
            {
                return null == CurrentModelVersionInDb ? null : appVersionInDb;
            }
        }

        public string CurrentModelVersionInDb
        {
            get
            {   
                if (null == currentModelVersionInDb)
                {
                    var resultError = GetVersions(out currentModelVersionInDb, out appVersionInDb);
                    if (!string.IsNullOrEmpty(resultError))
                        currentModelVersionInDb = resultError;
                }

                return currentModelVersionInDb;
            }
        }

        private string GetVersions(out string modelVersion, out string appVersion)
        {
            modelVersion = appVersion = null;

            var retryCompatibility = false;
            try
            {
                using (var context = Container.Resolve<IBureauDbContext>())
                {
                    // The newest row is chosen by highest Id, not by version value.
                    var oldEntry = context.VersionEntries.OrderByDescending(x => x.Id).FirstOrDefault();

                    if (oldEntry != null)
                    {
                        modelVersion = oldEntry.ModelVersion;
                        appVersion = oldEntry.BureauVersion;
                    } 
                }
            }
            catch (EntityCommandExecutionException exception)
            {
                // bew careful: this gets thrown too
                if (exception.InnerException != null && exception.InnerException.Message.Contains("'BureauVersion'"))
                    retryCompatibility = true;
                else
                    return ResourceBureauData.Could_Not_Be_read_Contact_Admin;
            }

            // for compatibilty with 2.8.2.6 and lower
            if (retryCompatibility)
            {
                // The fallback reads ModelVersion alone, ordered by its text, so appVersion stays
                // null on this path.
                try
                {
                    using (var context = Container.Resolve<IBureauDbContext>())
                    {
                        modelVersion = context.DbContext.Database.SqlQuery<string>("select top(1) ModelVersion from VersionEntry order by ModelVersion desc").FirstOrDefault();
                    }
                }
                catch (SqlException)
                {
                    // the table probably does not even exist
                    return ResourceBureauData.Could_Not_Be_read_Contact_Admin;
                }
            }

            return null;
        }

        public string CurrentModelVersionInCode
        {
            get
            {
                return CurrentCodeModelVersion;
            }
        }

        public string CurrentAppVersion
        {
            get
            {
                var version = Assembly.GetAssembly(typeof (VersionTracker)).GetName().Version;
                // Trailing parts are dropped: with Build and Revision both 0 the result has two
                // parts; a non-zero Build gives three; a non-zero Revision gives four, keeping a
                // zero Build.
                var versionLength = 2;
                if (version.Build > 0)
                    versionLength = 3;
                if (version.Revision > 0)
                    versionLength = 4;

                return version.ToString(versionLength);
            }
        }

        public bool UpdateVersionInDb()
        {
            if (IsMatching)
                return false;

            // Rereads the connection strings from the configuration file before the write, so a
            // string changed since start-up is used.
            ConfigurationManager.RefreshSection("connectionStrings");
           
            using (var context = Container.Resolve<IBureauDbContext>())
            {
                var factory = Container.Resolve<IEntityFactory>();
                var versionEntry = factory.Create<VersionEntry>();
                versionEntry.ModelVersion = CurrentModelVersionInCode;
                versionEntry.Updated = DateTime.Now;
                versionEntry.BureauVersion = CurrentAppVersion;

                context.VersionEntries.Add(versionEntry);
                context.SaveChanges();
            }


            // The cached database version is not updated, so IsMatching on this instance keeps its
            // earlier answer.
            return true;

        }

    }
}
