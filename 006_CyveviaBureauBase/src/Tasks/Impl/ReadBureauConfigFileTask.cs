/*
 * Sets up the running application's configuration from Bureau.exe.config in the Bureau program
 * folder found in the registry. The entity connection string is built from the registry connection
 * string if there is one; otherwise it is taken from the file's BureauContextContainer entry. That
 * string is added to ConfigurationManager.ConnectionStrings. The file's appSettings not yet
 * present are then copied into ConfigurationManager.AppSettings, with the read-only flags cleared
 * by reflection. DebugMode and the UseProfiler value are only meaningful after Do has run.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using Cyvevia.Bureau.Data.Tasks.Registry;

namespace Cyvevia.Bureau.Base.Tasks.Impl
{
	public class ReadBureauConfigFileTask : IReadBureauConfigFileTask
	{
		/// <summary>
		/// Holds the UseProfiler value, set only when that key was newly copied. It is not reset
		/// between calls.
		/// </summary>
		string useProfileAppSettingValue = string.Empty;

		public void Do(IReadWkRegisterKeysAndValuesTask readNjregisterKeysAndValuesTask,
			IGetConnectionStringFromRegistryTask getConnectionStringFromRegistryTask , out string useProfileValue)
		{
			string entityConnectionString = "";
		    var connectionString = getConnectionStringFromRegistryTask.Do();
            var configFilePath = Path.Combine(readNjregisterKeysAndValuesTask.GetLocalMachineBureauProgPath(), "Bureau.exe.config");
			XmlDocument configDoc = loadConfigDocument(configFilePath);

		    if (!String.IsNullOrEmpty(connectionString))
		    {
		        // For example, "Data Source=s;Initial Catalog=d" becomes the entity string with
		        // provider connection string 'Data Source=s;Initial
		        // Catalog=d;MultipleActiveResultSets=True;'.
		        entityConnectionString = string.Format(
		            "metadata=res://*/BureauContext.csdl|res://*/BureauContext.ssdl|res://*/BureauContext.msl;provider=System.Data.SqlClient;provider connection string='{0};MultipleActiveResultSets=True;'", connectionString);    
		    }
		    else
		    {
                XmlNode connectionStringNode = configDoc.DocumentElement.SelectSingleNode("/configuration/connectionStrings/add[@name='BureauContextContainer']");
                // If the file has no BureauContextContainer entry, this lookup throws a
                // NullReferenceException.
                entityConnectionString = connectionStringNode.Attributes["connectionString"].Value;
            }
		    
			AddConnectionString(entityConnectionString);
			// DebugMode is reset first, so it is true only if a DebugMode setting parses as true.
			DebugMode = false;
			AddAppSettings(configDoc);
			useProfileValue = useProfileAppSettingValue;

		}

		public bool DebugMode { get; private set; }

		private void AddAppSettings(XmlDocument doc)
		{
			XmlNode appSettings = doc.SelectSingleNode("//appSettings");
			string appSettingAttributeValue;

            // Nodes without attributes, such as comments, are skipped. A setting needs both a
            // non-empty key and a non-empty value to be used.
            foreach (XmlNode appSeting in appSettings.ChildNodes.Cast<XmlNode>().Where(childNode => childNode.Attributes != null))
			{
				{
					string key = string.Empty;
					appSettingAttributeValue = string.Empty;
					foreach (XmlNode attribute in appSeting.Attributes)
					{
						if (attribute.Name == "key")
						{
							key = attribute.Value;
						}
						if (attribute.Name == "value")
						{
							appSettingAttributeValue = attribute.Value;
						}
					}
					//Check if config section contains any "keyValue"
					if (!string.IsNullOrEmpty(key) && !string.IsNullOrEmpty(appSettingAttributeValue))
					{


						var configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
						bool keyExists = false;
						// A key counts as existing if the running exe's own config already defines
						// it. Such a key is not copied, and its file value never overrides it.
						foreach (KeyValueConfigurationElement appSetting in configuration.AppSettings.Settings.Cast<KeyValueConfigurationElement>().Where(appSetting => appSetting.Key == key))
						{
							keyExists = true;
						}
						if (!keyExists)
						{
							configuration.AppSettings.Settings.Add(key, appSettingAttributeValue);
							if (key == "UseProfiler")
							{
								useProfileAppSettingValue = appSettingAttributeValue;
							}
							NameValueCollection appSettingsCollection = ConfigurationManager.AppSettings;
							PropertyInfo readOnlyProperty = typeof(NameObjectCollectionBase).GetProperty(
								"IsReadOnly",
								BindingFlags.Instance | BindingFlags.NonPublic);
							// AppSettings is read-only at runtime. Its non-public IsReadOnly flag
							// is cleared so that Set can add the key.
							readOnlyProperty.SetValue(appSettingsCollection, false, null);
							appSettingsCollection.Set(key, appSettingAttributeValue);
						}
						// DebugMode is read from the file whether or not the key was copied.
						// Boolean.TryParse accepts "true" or "false" in any case, and anything
						// else gives false.
						if (key == "DebugMode")
						{
							bool debugMode;
							if (Boolean.TryParse(appSettingAttributeValue, out debugMode))
							{
								DebugMode = debugMode;
							}
							else
							{
								DebugMode = false;
							}
						}
					}
				}
			}

		}



		private XmlDocument loadConfigDocument(string configFilePath)
		{
			XmlDocument doc = null;
			try
			{
				doc = new XmlDocument();
				doc.Load(configFilePath);
				return doc;
			}
			catch (FileNotFoundException e)
			{
				// Only a missing file is wrapped in this message. Other load errors, such as
				// malformed XML, propagate unchanged.
				throw new Exception("No configuration file found.", e);
			}
		}

		private void AddConnectionString(string connString)
		{
		    // If BureauContextContainer is already registered, it is kept and the new string is
		    // ignored.
		    if (ConfigurationManager.ConnectionStrings.Cast<ConnectionStringSettings>().Any(connectionString => connectionString.Name == "BureauContextContainer"))
		    {
                
		    }
		    else
		    {
                ConnectionStringSettings conSettings = new ConnectionStringSettings("BureauContextContainer", connString, "System.Data.EntityClient");
                ConnectionStringSettingsCollection connectionStrings = ConfigurationManager.ConnectionStrings;
                FieldInfo fieldInfo = typeof(ConfigurationElementCollection).GetField(
                    "bReadOnly",
                    BindingFlags.Instance | BindingFlags.NonPublic);
                // The collection's private bReadOnly field is cleared so that Add does not throw
                // on the runtime connection strings.
                fieldInfo.SetValue(connectionStrings, false);
                ConfigurationManager.ConnectionStrings.Add(conSettings);
            }
		}
	}

}
