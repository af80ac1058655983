/*
 * Reads SMTP settings from an application configuration section. SmtpConfigLoader turns the
 * section's XML into an object of the loaded type named like the section, and GetSmtpSettings
 * fetches the section "SmtpClientConfig" and casts it.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace Cyvevia.Utils.Licence.LicenceManagerUtils
{
    public class SmtpClientConfig
    {
        public string smtp_port { get; set; }

        public string smtp { get; set; }

        public string user { get; set; }

        public string pwd { get; set; }

        /// <summary>
        /// An unset or empty port gives 0; other text goes through Convert.ToInt32, which throws on
        /// non-numeric values.
        /// </summary>
        public int GetPort()
        {
            if (string.IsNullOrEmpty(this.smtp_port))
                return 0;
            return Convert.ToInt32(this.smtp_port);
        }

        public static SmtpClientConfig GetSmtpSettings()
        {
            var sectionName = "SmtpClientConfig";

            var s = ConfigurationManager.GetSection(sectionName);

            var r = (SmtpClientConfig)s;

            return r;
        }
    }

    /// <summary>
    /// Automatic parser for a configuration block from config file.
    /// </summary>
    public class SmtpConfigLoader : IConfigurationSectionHandler
    {
        public object Create(object parent, object configContext, XmlNode section)
        {
            if (section == null)
            {
                throw new ArgumentException("XmlNode null");
            }

            // Find the type based on the configuration section name
            var type = AppDomain.CurrentDomain.GetAssemblies()
                .SelectMany(a => a.GetTypes())
                .FirstOrDefault(t => t.Name == section.Name);
            // The first type in any loaded assembly whose simple name equals the section element
            // name is used.
            if (type == null)
            {
                throw new ArgumentException("Type with name " + section.Name + " couldn't be found.");
            }

            // Deserialize this node to an intance of the specified type
            var serializer = new XmlSerializer(type, new XmlRootAttribute(section.Name));
            // The root attribute carries the section name so the section element itself
            // deserializes, and child elements such as smtp_port map to properties of the same
            // name.
            using (var reader = new XmlNodeReader(section))
            {
                return serializer.Deserialize(reader);
            }
        }
    }
}
