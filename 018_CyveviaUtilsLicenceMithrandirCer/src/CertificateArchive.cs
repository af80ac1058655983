/*
 * Stores licence certificates as XML entries inside a password-protected zip file, next to an
 * index entry that CertificateArchiveIndex reads and writes through this class. The index maps
 * product numbers to entry names and also holds auto-login entries. The constructor loads the
 * index only when the file already exists; otherwise the index stays null until the first
 * SetCertificate or SetAutoLoginData creates one. Every write goes through AddToArchive, which
 * builds the new zip in a temporary file and then copies it over FileName. SetCertificate saves
 * the index before it writes the certificate entry, so one call rewrites the file twice.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Xml;

using Cyvevia.Utils.Licence.LicenceManagerUtils;
using Cyvevia.Utils.Licence.MithrandirCertificateReader.Cert;

using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;

using System.Runtime.InteropServices;

namespace Cyvevia.Utils.Licence.MithrandirCertificateReader
{
    /// <summary>
    /// Defines a certificate archive. It is a specialized zip archive.
    /// </summary>
    [ComVisible(false)]
    public class CertificateArchive
    {
        /// <summary>
        /// Password set on the zip both when entries are read in GetFromArchive and when they are
        /// written in AddToArchive; it must match the password the existing file was written with.
        /// </summary>
        public const string FilePassword = "<archive-password>";
		/// <summary>
		/// Null means the file did not exist at construction and nothing has been stored since;
		/// every reader below checks for null before using it.
		/// </summary>
		private CertificateArchiveIndex certificateArchiveIndex = null;

        /// <summary>
        /// Loading happens eagerly, so an existing file is opened and its whole index is parsed
        /// here; a missing file leaves IsEmpty true.
        /// </summary>
        public CertificateArchive(string fileName)
        {
            Trace.TraceInformation("Creating an instance of CertificateArchive from the file {0}.", fileName);
			FileName = fileName;
            bool fileExists = File.Exists(fileName);
            Trace.TraceInformation("Checking if the file exists: {0}", fileExists);
			if (fileExists) {
				certificateArchiveIndex = new CertificateArchiveIndex ();
				certificateArchiveIndex.Load (this);
			}
            Trace.TraceInformation("Done creating CertificateArchive.");
		}

        public string FileName { get; set; }
		/// <summary>
		/// True only while no index object is held; it turns false once a set method creates the
		/// index, even before the file is written.
		/// </summary>
		public bool IsEmpty { get { 
                bool isEmpty = certificateArchiveIndex == null;
                Trace.TraceInformation("CertificateArchive.IsEmpty: {0}", isEmpty);
                return certificateArchiveIndex == null; } }

		/// <summary>
		/// Returns the live index object itself, so changes such as those made by RemoveEntries act
		/// directly on what the next Save writes.
		/// </summary>
		public CertificateArchiveIndex CertificateArchiveIndex { get { return certificateArchiveIndex; } }

		/// <summary>
		/// Gets the certificate for the product indexed by the productNumber.
		/// </summary>
		/// <returns>The certificate of type XmlDocument or null.</returns>
		/// <param name="productNumber">The product's Id.</param>
		public XmlDocument GetCertificate(string productNumber)
		{
			// Returns null in two cases: the archive has no index, or the index has no entry for
			// this product number.
			if (certificateArchiveIndex == null)
				return null;

			CertificateInstance certificateInstance = certificateArchiveIndex.GetCertificateInstance(productNumber);

			if (certificateInstance == null)
				return null;
			
			// GetFromArchive returns an in-memory copy, so the zip file is already closed when the
			// XML is parsed.
			Stream certificateStream = GetFromArchive(certificateInstance.FileName);
			XmlDocument certificate = new XmlDocument ();
			certificate.Load(certificateStream);
			certificateStream.Close ();

			return certificate;
		}


		/// <summary>
		/// Sets a license key in the certificate archive.
		/// </summary>
		/// <param name="productNumber">Product number.</param>
		/// <param name="customerNumber">Customer number.</param>
		/// <param name="email">Email.</param>
		/// <param name="certificate">Certificate.</param>
		public void SetCertificate(string productNumber, string customerNumber, string email, XmlDocument certificate, bool requiresActivation)
		{
			// Creates the index lazily when the archive file did not exist, so the first Save
			// below writes a fresh archive.
			if (certificateArchiveIndex == null) {
				certificateArchiveIndex = new CertificateArchiveIndex ();
			}

            // fetch friendly product name
            XmlNode productNameNode = certificate.SelectSingleNode(string.Format("/certificate/licenceData/licenceEntries/licenceEntry[@productNumber='{0}']", productNumber));

            // The certificate must contain a licenceEntry whose productNumber matches and which
            // carries a friendlyName attribute, or reading that attribute fails. The entry name is
            // derived only from the customer number and email, so two products with the same
            // customer and email map to the same entry name.
            CertificateInstance certificateInstance = new CertificateInstance {
				ProductNumber = productNumber,
                ProductFriendlyName = productNameNode.Attributes["friendlyName"].Value,
                CustomerNumber = customerNumber,
				FileName = createInternalFileName(customerNumber, email),
				Email = email,
				RequiresActivation = requiresActivation
			};

			// The index is saved before the certificate itself is written. For a new file, the
			// first AddToArchive call therefore creates the zip holding only the index, and the
			// certificate is added by the update branch.
			certificateArchiveIndex.SetCertificateInstance (certificateInstance);
			certificateArchiveIndex.Save (this);

            MemoryStream certificateStream = new MemoryStream();
            certificate.Save(certificateStream);
			// Save leaves the stream at its end; rewinding lets AddToArchive read the XML from its
			// first byte.
			certificateStream.Position = 0;
            AddToArchive(certificateStream, certificateInstance.FileName);
		}

        /// <summary>
        /// Replaces any entry already stored for the same local user name, then rewrites the index
        /// in the archive at once.
        /// </summary>
        public void SetAutoLoginData(string localUserName, string autoLoginUserName, string savedValue)
        {
			if (certificateArchiveIndex == null) {
				certificateArchiveIndex = new CertificateArchiveIndex ();
			}

			certificateArchiveIndex.SetAutoLoginData (new AutoLoginDataEntry {
                LocalUserName = localUserName,
				AutoLoginUserName = autoLoginUserName,
                SavedValue = savedValue
			});

            certificateArchiveIndex.Save(this);
		}

		/// <summary>
		/// Returns null when there is no index or no entry for this user name.
		/// </summary>
		public AutoLoginDataEntry GetAutoLoginData(string localUserName)
		{
			if (certificateArchiveIndex == null)
				return null;
			return certificateArchiveIndex.GetAutoLoginData (localUserName);
		}

		/// <summary>
		/// Gets an entry from the archive.
		/// </summary>
		/// <returns>The specified entry.</returns>
		/// <param name="entryName">Entry name.</param>
		public Stream GetFromArchive(string entryName)
		{
			// Process-wide SharpZipLib setting used to encode entry names; AddToArchive sets the
			// same value when it creates a new file.
			ZipConstants.DefaultCodePage = 850;

            Trace.TraceInformation("GetFromArchive: Start getting the entry \"{0}\" from file {1}.", entryName, FileName);
			// The zip is opened by path on every call, and no handle is kept between calls.
			ZipFile archiveFile = new ZipFile(FileName);
            Trace.TraceInformation("GetFromArchive: File {0} was opened.", FileName);
			archiveFile.Password = FilePassword;

            ZipEntry entry = archiveFile.GetEntry (entryName);
			Stream stm = archiveFile.GetInputStream (entry);
			// The entry is copied into memory so the zip can be closed before returning; the
			// caller owns the returned stream and must close it.
			MemoryStream s2 = new MemoryStream();
			stm.CopyTo (s2); 
			s2.Position = 0;
			stm.Close ();
			archiveFile.Close ();

            Trace.TraceInformation("GetFromArchive: File {0} was closed.", FileName);
            Trace.TraceInformation("GetFromArchive: The entry {0} was successfully fetched from {1}.", entryName, FileName);
            return s2;
		}

		/// <summary>
		/// Adds the specified stream data to the archive with the specified name as key.
		/// </summary>
		/// <param name="s">Stream to add to the archive.</param>
		/// <param name="entryName">Name of the entry.</param>
		public void AddToArchive(Stream s, string entryName)
		{
			// Creates an empty temporary file for holding the zip content while updating.
			string tmpFile = Path.GetTempFileName ();
            // Path.GetTempFileName has already created this file as empty, so both branches below
            // overwrite it rather than create it.
            Trace.WriteLine(string.Format("tmpFileName = {0} was created.", tmpFile), "AddToArchive");

			// When an archive exists, it is copied and the copy is updated, so the original file
			// is not touched until the final copy-back.
			if (File.Exists (FileName)) {
                Trace.WriteLine(string.Format("The file {0} exists.", FileName), "AddToArchive");

                File.Copy(FileName, tmpFile, true);
                Trace.WriteLine(string.Format("The file {0} was copied to {1}.", FileName, tmpFile), "AddToArchive");

                ZipFile archiveFile = new ZipFile(tmpFile);
                Trace.WriteLine(string.Format("The file {0} was opened.", tmpFile), "AddToArchive");

                archiveFile.Password = FilePassword;
                // Changes are staged between BeginUpdate and CommitUpdate and written to the
                // temporary file only at the commit.
                archiveFile.BeginUpdate();

                // Add new entry.
                archiveFile.Add(new StreamWrapper(s), entryName);

                archiveFile.CommitUpdate();
                archiveFile.Close();
                Trace.WriteLine(string.Format("The file {0} was updated with the following entry: {1}.", tmpFile, entryName), "AddToArchive");
            } else {
				// Create a new file.
				// Create directory if not existing
				if (!(Directory.Exists (Path.GetDirectoryName (FileName)))) {
					// A new archive may live in a folder that does not exist yet.
					Directory.CreateDirectory (Path.GetDirectoryName (FileName));
                    Trace.WriteLine(string.Format("The directory was created: {0}.", Path.GetDirectoryName(FileName)), "AddToArchive");
				}

				// FileMode.Create truncates the empty temporary file and opens it for the new zip.
				FileStream stm = new FileStream (tmpFile, FileMode.Create, FileAccess.ReadWrite);
                Trace.WriteLine(string.Format("The file was created: {0}.", tmpFile), "AddToArchive");

					ZipConstants.DefaultCodePage = 850;
                    Trace.WriteLine("(after) ICSharpCode.SharpZipLib.Zip.ZipConstants.DefaultCodePage", "AddToArchive");
				
				ZipOutputStream zs = new ZipOutputStream (stm);
                Trace.WriteLine("(after) ZipOutputStream created", "AddToArchive");

				// No Zip64 extensions are written, so the archive uses only the standard zip
				// headers.
				zs.UseZip64 = UseZip64.Off;
				// Closing the zip stream leaves the file stream open; it is closed explicitly
				// after the zip is finished.
				zs.IsStreamOwner = false;

                Trace.WriteLine("(after) zs.IsStreamOwner", "AddToArchive");
				zs.Password = FilePassword;
				// A newly created archive holds only this one entry.
				zs.PutNextEntry (new ZipEntry (entryName));

                Trace.WriteLine("(after) zs.PutNextEntry", "AddToArchive");
				s.CopyTo (zs);

                Trace.WriteLine("(after) s.CopyTo", "AddToArchive");
				zs.CloseEntry();
				zs.Finish();
				zs.Close ();
				// In this branch the caller's stream is closed as well as the file stream.
				s.Close ();
				stm.Close ();
                Trace.WriteLine(string.Format("The file {0} was updated with the following entry: {1}.", tmpFile, entryName), "AddToArchive");
			}

            // FileMode.Create truncates the existing archive and the temporary file is copied into
            // it, so the file is rewritten in place rather than replaced by a move.
            FileStream fileCopyTo = new FileStream(FileName, FileMode.Create, FileAccess.ReadWrite);
            Trace.WriteLine(string.Format("The file {0} was created.", FileName), "AddToArchive");
            FileStream fileCopyFrom = File.Open(tmpFile, FileMode.Open);
            Trace.WriteLine(string.Format("The file {0} was opened.", tmpFile), "AddToArchive");

            fileCopyFrom.CopyTo(fileCopyTo);
            Trace.WriteLine(string.Format("All bytes in {0} were copied to {1}.", tmpFile, fileCopyTo.Name), "AddToArchive");

            fileCopyTo.Close();
            fileCopyFrom.Close();
            // The temporary file is removed only after both streams are closed.
            File.Delete(tmpFile);
            Trace.WriteLine(string.Format("The temporary file {0} was deleted.", tmpFile), "AddToArchive");
		}

        /// <summary>
		/// Creates the internal filename from the customer number and the email in the certificate.
		/// </summary>
		/// <returns>The internal filename.</returns>
		/// <param name="email">Email.</param>
        private string createInternalFileName(string customerNumber, string email)
		{   
			// The result of Crypt.EncryptString on customer number plus email becomes the entry
			// name. Replacing "/" keeps zip tools from reading the name as a folder path.
			return Crypt.EncryptString (customerNumber + email).Replace("/", "_") + ".xml";
		}

        /// <summary>
        /// Removes products from the in-memory index only; it neither saves the index nor deletes
        /// certificate entries, so the change is lost unless the index is saved later. Product
        /// numbers that are not present are skipped.
        /// </summary>
        internal void RemoveEntries (string[] productNumbers)
        {
            if (this.CertificateArchiveIndex == null || this.CertificateArchiveIndex.CertificateInstances == null)
                return;

            foreach (string productNumber in productNumbers)
            {
                if (this.CertificateArchiveIndex.CertificateInstances.ContainsKey(productNumber))
                    this.CertificateArchiveIndex.CertificateInstances.Remove(productNumber);
            }
        }
    }
}
