/*
 * Holds the in-memory index of one certificate archive: product number to CertificateInstance,
 * local user name to auto-login entry, and the id of the device that created the index. Load reads
 * the index entry from the owning archive and fills both dictionaries. Save rebuilds the whole XML
 * from those dictionaries and writes it back through the owner's AddToArchive. The set methods
 * insert or replace by key and persist nothing until Save runs.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Xml;

using Cyvevia.Utils.Licence.LicenceManagerUtils;
using Cyvevia.Utils.Licence.MithrandirCertificateReader.Cert;
using System.Runtime.InteropServices;

namespace Cyvevia.Utils.Licence.MithrandirCertificateReader
{
    [ComVisible(false)]
    public class CertificateArchiveIndex
    {
		/// <summary>
		/// Keyed by ProductNumber; Load uses Add, so a product number that appears twice in the
		/// file throws ArgumentException.
		/// </summary>
		private Dictionary<string, CertificateInstance> certificateInstances = new Dictionary<string, CertificateInstance>();
        /// <summary>
        /// Keyed by LocalUserName; duplicate user names in the file throw in Load for the same
        /// reason.
        /// </summary>
        private Dictionary<string, AutoLoginDataEntry> autoLoginDictionary = new Dictionary<string, AutoLoginDataEntry>();
		/// <summary>
		/// Name of the zip entry that stores this index inside the archive.
		/// </summary>
		private const string indexFileName = "index.xml";
		/// <summary>
		/// Written as the version attribute on every save; Load does not read it.
		/// </summary>
		private const string certificateVersion = "1";
        /// <summary>
        /// Empty means not yet known. Load keeps the value found in the file, and Save generates
        /// one only when it is still empty, so an id survives later saves.
        /// </summary>
        private string createdByDeviceId = string.Empty;

		
		/// <summary>
		/// Returns the live dictionary, which RemoveEntries edits directly.
		/// </summary>
		public Dictionary<string, CertificateInstance> CertificateInstances { get { return certificateInstances; } }
		public string CreatedByDeviceId { get { return createdByDeviceId; } }

        /// <summary>
        /// The owning archive must contain the index entry. Entries are added to the dictionaries
        /// without clearing them first, so this runs once on a fresh object, as the
        /// CertificateArchive constructor does.
        /// </summary>
        public void Load(CertificateArchive owner)
        {
            Trace.TraceInformation("Loading the certificate index...");
			Stream indexAsStream = owner.GetFromArchive (indexFileName);
			XmlDocument indexFile = new XmlDocument ();
			indexFile.Load (indexAsStream);
			indexAsStream.Close ();

			// Fetching the DeviceId of the creating device from the index file.

			if (indexFile.SelectSingleNode("/certificateIndex[@createdBy]") != null)
			    createdByDeviceId = indexFile.DocumentElement.Attributes["createdBy"].Value;

            XmlNodeList certificateInstanceNodeList = indexFile.SelectNodes("/certificateIndex/certificateInstances/certificateInstance");

			foreach (XmlNode certificateInstanceNode in certificateInstanceNodeList) {
                Trace.TraceInformation("Loading certificate instance information...");
				CertificateInstance certificateInstance = new CertificateInstance ();
				// productNumber, fileName, customerNumber and email are required attributes; a
				// missing one makes the Value access fail.
				certificateInstance.ProductNumber = certificateInstanceNode.Attributes ["productNumber"].Value;
                Trace.TraceInformation("Product Number: {0}", certificateInstance.ProductNumber);
                // productFriendlyName is optional and falls back to an empty string.
                certificateInstance.ProductFriendlyName = (certificateInstanceNode.Attributes["productFriendlyName"] != null) ? certificateInstanceNode.Attributes["productFriendlyName"].Value : "";
				certificateInstance.FileName = certificateInstanceNode.Attributes ["fileName"].Value;
				certificateInstance.CustomerNumber = certificateInstanceNode.Attributes ["customerNumber"].Value;
                Trace.TraceInformation("Customer Number: {0}", certificateInstance.CustomerNumber);
                certificateInstance.Email = certificateInstanceNode.Attributes ["email"].Value;
                Trace.TraceInformation("Email: {0}", certificateInstance.Email);
                // A missing requiresActivation attribute counts as true. bool.Parse reads the
                // "True" or "False" text written by Save; any other text throws FormatException.
                certificateInstance.RequiresActivation = (certificateInstanceNode.Attributes["requiresActivation"] == null || bool.Parse(certificateInstanceNode.Attributes["requiresActivation"].Value));
                Trace.TraceInformation("Requires activation: {0}", certificateInstance.RequiresActivation);
				certificateInstances.Add (certificateInstance.ProductNumber, certificateInstance);
			}

			// The saved value is stored under the attribute name "password", matching Save.
			XmlNodeList entryNodeList = indexFile.SelectNodes("/certificateIndex/autoLoginData/entry");

			foreach (XmlNode entryNode in entryNodeList) {
				AutoLoginDataEntry autoLoginDataEntry = new AutoLoginDataEntry ();
				autoLoginDataEntry.LocalUserName = entryNode.Attributes ["localUserName"].Value;
				autoLoginDataEntry.AutoLoginUserName = entryNode.Attributes ["autoLoginUserName"].Value;
				autoLoginDataEntry.SavedValue = entryNode.Attributes ["password"].Value;
				autoLoginDictionary.Add(autoLoginDataEntry.LocalUserName, autoLoginDataEntry);
			}
            Trace.TraceInformation("Done loading the certificate index.");
        }


		/// <summary>
		/// Builds a new document every time, so the stored index is replaced as a whole rather than
		/// patched.
		/// </summary>
		public void Save(CertificateArchive owner)
		{
			XmlDocument doc = new XmlDocument ();
			XmlNode node2 = doc.AppendChild (doc.CreateElement ("certificateIndex"));

			// The device id is generated only once per index and is then reused on every later
			// save.
			if (createdByDeviceId.Equals(string.Empty))
			    createdByDeviceId = DeviceId.GenerateDeviceId (true);

            (node2 as XmlElement).SetAttribute ("createdBy", createdByDeviceId);
			(node2 as XmlElement).SetAttribute ("version", certificateVersion);

			// The container elements are written even when a dictionary is empty, so Load always
			// finds the expected paths.
			XmlNode certificateInstancesNode = node2.AppendChild (doc.CreateElement ("certificateInstances"));

			foreach (KeyValuePair<string, CertificateInstance> certificateInstance in certificateInstances) {
				
				XmlElement certificateInstanceNode = doc.CreateElement ("certificateInstance");
				certificateInstancesNode.AppendChild (certificateInstanceNode);

				certificateInstanceNode.SetAttribute ("customerNumber", certificateInstance.Value.CustomerNumber);
				certificateInstanceNode.SetAttribute("fileName", certificateInstance.Value.FileName);
				certificateInstanceNode.SetAttribute ("productNumber", certificateInstance.Value.ProductNumber);
                certificateInstanceNode.SetAttribute("productFriendlyName", certificateInstance.Value.ProductFriendlyName);
                certificateInstanceNode.SetAttribute ("email", certificateInstance.Value.Email);
				// bool.ToString yields "True" or "False", which is the form bool.Parse reads back
				// in Load.
				certificateInstanceNode.SetAttribute ("requiresActivation", certificateInstance.Value.RequiresActivation.ToString());
			}

			XmlNode autoLoginDataNode = node2.AppendChild (doc.CreateElement ("autoLoginData"));

			foreach (KeyValuePair<string, AutoLoginDataEntry> entry in autoLoginDictionary) {
				
				XmlElement entryNode = doc.CreateElement ("entry");
				autoLoginDataNode.AppendChild (entryNode);

				entryNode.SetAttribute ("localUserName", entry.Value.LocalUserName);
				entryNode.SetAttribute("autoLoginUserName", entry.Value.AutoLoginUserName);
				entryNode.SetAttribute ("password", entry.Value.SavedValue);
			}

            MemoryStream indexStream = new MemoryStream ();
			doc.Save (indexStream);
			// Rewinds the stream so AddToArchive copies the XML from the start; it is stored under
			// the same entry name on every save.
			indexStream.Position = 0;
			owner.AddToArchive (indexStream, indexFileName);
		}

        /// <summary>
        /// Returns null when the product number is unknown, because TryGetValue sets the output to
        /// its default.
        /// </summary>
        public CertificateInstance GetCertificateInstance(string productNumber)
		{
			CertificateInstance returnValue = null;
			certificateInstances.TryGetValue (productNumber, out returnValue);
			return returnValue;
		}

		/// <summary>
		/// Inserts a new product or replaces the record stored under the same ProductNumber.
		/// </summary>
		public void SetCertificateInstance(CertificateInstance certificateInstance)
		{
			if (!certificateInstances.ContainsKey (certificateInstance.ProductNumber)) {
				certificateInstances.Add (certificateInstance.ProductNumber, certificateInstance);
			} else {
				certificateInstances [certificateInstance.ProductNumber] = certificateInstance;
			}
		}

		public AutoLoginDataEntry GetAutoLoginData(string localUserName)
		{
			AutoLoginDataEntry returnValue = null;
			autoLoginDictionary.TryGetValue(localUserName, out returnValue);
			return returnValue;
		}

		/// <summary>
		/// Inserts or replaces by LocalUserName, the same key Load and Save use.
		/// </summary>
		public void SetAutoLoginData(AutoLoginDataEntry autoLoginDataEntry)
		{
			if (!autoLoginDictionary.ContainsKey (autoLoginDataEntry.LocalUserName)) {
				autoLoginDictionary.Add (autoLoginDataEntry.LocalUserName, autoLoginDataEntry);
			} else {
				autoLoginDictionary [autoLoginDataEntry.LocalUserName] = autoLoginDataEntry;
			}
		}
    }
}
