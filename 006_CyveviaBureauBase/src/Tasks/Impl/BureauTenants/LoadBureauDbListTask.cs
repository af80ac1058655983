/*
 * Reads the list of tenant databases from a tenants config file, and finds or creates that file.
 * LoadBureauDbListTask asks TenantFileHelper for the path without creating anything. It then turns
 * every connectionStrings add element into a name-to-connection-string entry. TenantFileHelper
 * takes the folder from a registry value, then from the registered program path, then from a
 * default folder under Program Files. When asked to create, it also stores that folder in the
 * registry and writes a starter file from the template.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using Cyvevia.Bureau.Base.Properties;
using Microsoft.Win32;

namespace Cyvevia.Bureau.Base.Tasks.Impl.BureauTenants
{
    public class LoadBureauDbListTask : ILoadBureauDbListTask
    {
        private readonly IReadWkRegisterKeysAndValuesTask readWkRegistry;

        public LoadBureauDbListTask(IReadWkRegisterKeysAndValuesTask readWkRegistry)
        {
            this.readWkRegistry = readWkRegistry;
        }

        public Dictionary<string, string> Do()
        {
            var bureauTenantsConfig = TenantFileHelper.GetFilePath(readWkRegistry, false);
            var configFile = new XmlDocument();
            // The path was fetched with createIfAbsent false, so the file must already exist;
            // otherwise Load throws.
            configFile.Load(bureauTenantsConfig);
            var connections = configFile.DocumentElement.SelectNodes("/configuration/connectionStrings/add");
            var dictionary = new Dictionary<string, string>(connections.Count);
            for (var i = 0; i < connections.Count; i++)
            {
                // A repeated name makes Dictionary.Add throw ArgumentException. An add element
                // missing either attribute causes a NullReferenceException.
                dictionary.Add(connections[i].Attributes["name"].Value, connections[i].Attributes["connectionString"].Value);
            }

            return dictionary;
        }
    }

    internal static class TenantFileHelper
    {
        private const string RegistryValueName = "BureauTenantsFolderPath";
        private const string BureauTenantsConfigFileName = "Bureau.tenants.config";
        /// <summary>
        /// Simple template for creating the Bureau.tenants.config file for the first time.
        /// </summary>
        private const string TenantsFileTemplate =
@"<?xml version=""1.0"" encoding=""utf-8""?>
<configuration>
  <configSections>
    <section name=""connectionStrings"" type=""System.Configuration.ConnectionStringsSection, System.Configuration, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"" requirePermission=""false"" />
  </configSections>
  <connectionStrings>
    <!-- <add name=""Customer_N"" connectionString=""Data Source=SERVER\BUREAU;Initial Catalog=BureauDb_N;Integrated Security=True;"" providerName=""System.Data.SqlClient"" /> -->
  </connectionStrings>
</configuration>";

        private static string TenantsFileDefaultDir
        {
            get
            {
                // On a 64-bit OS the default folder is under the 32-bit Program Files folder;
                // otherwise it is under the regular one.
                return Path.Combine(Environment.Is64BitOperatingSystem ?
                    Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86) :
                    Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles),
                    "Fabrikam",
                    ResourcesBureauBase.WK_Bureau);
            }
        }

        public static string GetFilePath(IReadWkRegisterKeysAndValuesTask readWkRegistry, bool createIfAbsent)
        {
            var bureauRegistry = readWkRegistry.GetLocalMachineBureauRegisterKey(createIfAbsent);
            var dir = (string)bureauRegistry.GetValue(RegistryValueName);
            if (string.IsNullOrEmpty(dir))
            {
                dir = readWkRegistry.GetLocalMachineBureauProgPath();
                if (string.IsNullOrEmpty(dir))
                {
                    dir = TenantsFileDefaultDir;
                }

                // The fallback folder is saved to the registry only when creation was requested,
                // so lookups without creation work it out again each time.
                if (createIfAbsent)
                {
                    bureauRegistry.SetValue(RegistryValueName, dir);
                }
            }

            var filePath = Path.Combine(dir, BureauTenantsConfigFileName);
            // An existing file is never overwritten. Only a missing file is written from the
            // template, after its folder is created if needed.
            if (createIfAbsent && !File.Exists(filePath))
            {
                if (!Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }
                File.WriteAllText(filePath, TenantsFileTemplate);
            }

            return filePath;
        }
    }
}
