/*
 * Carries the details of a licence activation request and converts them to and from a small XML
 * document. ToXml always writes version 3 with all six elements under one root. FromXml reads the
 * version attribute and takes only the elements that version includes, so older documents load
 * with defaults for the rest.
 */
namespace Cyvevia.Utils.Licence.LicenceManagerUtils
{
    using Cyvevia.Utils.Mithrandir;
    using System;
    using System.Xml;

    /// <summary>
    /// Members without values continue from 0, so Norway is 1 and Sweden 2; the XML carries the
    /// names.
    /// </summary>
    public enum LicenseActivationCountry
    {
        Denmark = 0,
        Norway,
        Sweden
    }

    public enum LicenseActivationMethod
    {
        StandardVerifiedEmail = 0,
        StandardUnverifiedEmail = 1,
        WebVerifiedEmail = 2,
        WebUnverifiedEmail = 3,
        CustomerLevelOnly = 4,
        MithrandirUserInterface = 5
    }

    public class LicenseActivationManagementInfo
    {
        /// <summary>
        /// Parses at once, so any failure in FromXml escapes the constructor.
        /// </summary>
        public LicenseActivationManagementInfo(string xml)
        {
            this.ProductVersion = string.Empty;
            FromXml(xml);
        }

     
        public LicenseActivationManagementInfo()
        {
            this.ProductVersion = string.Empty;
        }
        
        public LicenseActivationMethod ActivationMethod { get; set; }
        public string ActivationCode { get; set; }
        public string SessionId { get; set; }
        public LicenseActivationCountry Country { get; set; }
        public string ProductVersion { get; set; }

        public DeployEnvironment Env { get; set; }

        public void FromXml(string xml)
        {
            var doc = new XmlDocument();
            // With no resolver, external entities and DTDs referenced by the input are not
            // fetched.
            doc.XmlResolver = null;
            doc.LoadXml(xml);

            int version;
            try
            {
                // A missing or non-numeric version attribute lands in the catch and counts as 0,
                // which reads no fields and only sets Env.
                version = Convert.ToInt32(doc.DocumentElement.Attributes["version"].Value);
            }
            catch (Exception)
            {
                version = 0;
            }

            if (version >= 1)
            {
                // The // queries match the first element of that name anywhere in the document; an
                // absent element makes SelectSingleNode return null and the InnerText access
                // throw.
                SessionId = doc.SelectSingleNode("//session_id").InnerText;
                // Enum.Parse accepts a member name or its number, so "Norway" and "1" both give
                // Norway; other text throws.
                this.Country = (LicenseActivationCountry)Enum.Parse(typeof(LicenseActivationCountry), doc.SelectSingleNode("//country").InnerText);
                this.ActivationMethod = (LicenseActivationMethod)Enum.Parse(typeof(LicenseActivationMethod), doc.SelectSingleNode("//activation_method").InnerText);
                this.ActivationCode = doc.SelectSingleNode("//activation_code").InnerText;
            }

            if (version >= 2)
            {
                this.ProductVersion = doc.SelectSingleNode("//product_version").InnerText;
            }

            if (version >= 3)
            {
                this.Env = (DeployEnvironment)Enum.Parse(typeof(DeployEnvironment), doc.SelectSingleNode("//deploy_environment").InnerText);
            }
            else
            {
                // Documents before version 3 have no environment element and default to
                // Production.
                this.Env = DeployEnvironment.Production;
            }
        }

        /// <summary>
        /// Creating an Xml string representative of the instance.
        /// </summary>
        public string ToXml()
        {
            var xml = new XmlDocument();

            XmlNode node = xml.CreateElement("LicenseActivationManagementInfo");
            xml.AppendChild(node);
            xml.DocumentElement.SetAttribute("version", "3");

            node = node.AppendChild(xml.CreateElement("activation_code"));
            node.AppendChild(xml.CreateTextNode(this.ActivationCode));

            // The parent of the element just added is the root, so each new element becomes a
            // sibling rather than being nested.
            node = node.ParentNode.AppendChild(xml.CreateElement("activation_method"));
            node.AppendChild(xml.CreateTextNode(this.ActivationMethod.ToString()));

            node = node.ParentNode.AppendChild(xml.CreateElement("session_id"));
            node.AppendChild(xml.CreateTextNode(this.SessionId));

            node = node.ParentNode.AppendChild(xml.CreateElement("country"));
            node.AppendChild(xml.CreateTextNode(this.Country.ToString()));

            node = node.ParentNode.AppendChild(xml.CreateElement("product_version"));
            node.AppendChild(xml.CreateTextNode(this.ProductVersion));

            node = node.ParentNode.AppendChild(xml.CreateElement("deploy_environment"));
            node.AppendChild(xml.CreateTextNode(this.Env.ToString()));

            return xml.InnerXml;
        }
    }
}
