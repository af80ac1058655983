/*
 * Rewrites the license section of a debug XML file in place. It loads the file and sets the
 * package version number, modified date and last-updated value on their existing nodes. It then
 * sets three feature flags, creating their elements under LicenseFileInfo when they are absent,
 * and saves back to the same path.
 */
using System;
using System.Xml;

namespace Cyvevia.Bureau.Base.Modules.DebugModule.ChangeBureauVersion.Model.Services.Impl
{
    public static class ChangePackageVersionService
    {
        public static void UpdateLicenceInfoXml(DateTime lastModifiedDate, int bureauVersionNr, int lastUpdatedEnum,
            bool useTimeView, string filePath, bool useDocumentTotal, bool useProfService)
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(filePath);

                XmlNode node = xmlDoc.SelectSingleNode(@"/BureauDebug/LicenseFileInfo");
                // These three values are written only if their nodes already exist; a missing node
                // stays missing rather than being created.
                XmlNode xnode = xmlDoc.SelectSingleNode(@"/BureauDebug/LicenseFileInfo/PackageVersionNr");
                if (xnode != null)
                    xnode.InnerXml = bureauVersionNr.ToString();

                xnode = xmlDoc.SelectSingleNode(@"/BureauDebug/LicenseFileInfo/LastModifiedDate");
                if (xnode != null)
                    xnode.InnerXml = lastModifiedDate.ToString();

                xnode = xmlDoc.SelectSingleNode(@"/BureauDebug/LicenseFileInfo/LastUpdatedEnum");
                if (xnode != null)
                    xnode.InnerXml = lastUpdatedEnum.ToString();

                xnode = xmlDoc.SelectSingleNode(@"/BureauDebug/LicenseFileInfo/UseBureauTime");
                // A flag element is added only when the LicenseFileInfo parent exists; without
                // that parent the flag is not written at all.
                if (xnode == null && node != null)
                {
                    xnode = xmlDoc.CreateElement("UseBureauTime");
                    node.AppendChild(xnode);
                }
                if (xnode != null)
                    xnode.InnerXml = useTimeView.ToString();

                xnode = xmlDoc.SelectSingleNode(@"/BureauDebug/LicenseFileInfo/UseDocumentTotal");
                if (xnode == null && node != null)
                {
                    xnode = xmlDoc.CreateElement("UseDocumentTotal");
                    node.AppendChild(xnode);
                }
                if (xnode != null)
                    xnode.InnerXml = useDocumentTotal.ToString();

                xnode = xmlDoc.SelectSingleNode(@"/BureauDebug/LicenseFileInfo/UseProfService");
                if (xnode == null && node != null)
                {
                    xnode = xmlDoc.CreateElement("UseProfService");
                    node.AppendChild(xnode);
                }
                if (xnode != null)
                    xnode.InnerXml = useProfService.ToString();

                // Save overwrites the source file; any failure here or in Load reaches the caller
                // unchanged, since the catch only rethrows.
                xmlDoc.Save(filePath);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
