/*
 * Finds the database connection string and adds it to the application's in-memory connection
 * string collection, so later lookups by name can find it. SetConnectionString reads and then adds
 * the main entity connection. The public Get and Add methods do the same two steps separately, for
 * either the main name or the import name. Reading asks a registry task first and falls back to
 * the program's config file on disk.
 */
using Cyvevia.Bureau.Data.Tasks.Registry;
using Cyvevia.Bureau.Data.Tasks.Registry.Impl;
using System;
using System.Configuration;
using System.Linq;
using System.Reflection;
using Cyvevia.Bureau.Base.Tasks.Impl;
using System.IO;
using System.Xml;

namespace Cyvevia.Bureau.Base.Services.DbConnection.Impl
{
    public class DatabaseConnectionService : IDatabaseConnectionService
    {
        private const string BureauEntityConnection = "BureauContextContainer";
        private const string BureauImportConnection = "BureauImportConnection";

        public void SetConnectionString()
        {
            try
            {
                var connString = GetConnectionString();
                AddConnectionString(connString);
            }
            catch (Exception ex)
            {
                // Failures from the registry, a missing config file or a missing entry all end up
                // here. The original exception is kept as the inner exception.
                throw new Exception("Cannot set-up database connection string!", ex);
            }
        }

        public void AddConnectionString(string connString)
        {
            AddConnectionString(connString, BureauEntityConnection);
        }

        public void AddImportConnectionString(string connString)
        {
            AddConnectionString(connString, BureauImportConnection);
        }

        private void AddConnectionString(string connString, string connStringKey)
        {
            // If an entry with this name already exists, nothing is added, so the first value
            // registered for a name stays in effect.
            if (!ConfigurationManager.ConnectionStrings.Cast<ConnectionStringSettings>().Any(connectionString => connectionString.Name == connStringKey))
            {
                var connectionSettings = new ConnectionStringSettings(connStringKey, connString, "System.Data.EntityClient");
                // At run time ConfigurationManager.ConnectionStrings is read-only and Add would
                // throw. Clearing the private bReadOnly flag on the base collection allows the
                // insert.
                var fieldInfo = typeof(ConfigurationElementCollection).GetField("bReadOnly", BindingFlags.Instance | BindingFlags.NonPublic);
                fieldInfo.SetValue(ConfigurationManager.ConnectionStrings, false);
                ConfigurationManager.ConnectionStrings.Add(connectionSettings);
            }
        }

        public string GetConnectionString()
        {
            return GetConnectionString(BureauEntityConnection);
        }

        public string GetImportConnectionString()
        {
            return GetConnectionString(BureauImportConnection);
        }

        private string GetConnectionString(string connectionName)
        {
            var connectionString = string.Empty;
            // A non-empty string from this task is returned as is, whichever connection name was
            // asked for.
            var localMachineZero080ConnStr = new GetConnectionStringFromRegistryTask();
            var connStrFromLocalMachineZero080 = localMachineZero080ConnStr.Do();
            if (string.IsNullOrEmpty(connStrFromLocalMachineZero080))
            {
                var wkregistry = new ReadWkRegisterKeysAndValuesTask();
                var wkProgPathFromCurrentUser = wkregistry.GetLocalMachineBureauProgPath();
                if (string.IsNullOrEmpty(wkProgPathFromCurrentUser))
                {
                    // If the registry gives no program path, the config file is expected in the
                    // running application's base directory.
                    wkProgPathFromCurrentUser = AppDomain.CurrentDomain.BaseDirectory;
                }

                var configFile = new XmlDocument();
                configFile.Load(Path.Combine(wkProgPathFromCurrentUser, "Bureau.exe.config"));
                var xmlNodeXPath = string.Format("/configuration/connectionStrings/add[@name='{0}']", connectionName);
                // SelectSingleNode returns null when no add element has that name, and the next
                // member access then throws a NullReferenceException.
                connectionString = configFile.DocumentElement.SelectSingleNode(xmlNodeXPath).Attributes["connectionString"].Value;
            }
            else
            {
                connectionString = connStrFromLocalMachineZero080;
            }

            return connectionString;
        }
    }
}
