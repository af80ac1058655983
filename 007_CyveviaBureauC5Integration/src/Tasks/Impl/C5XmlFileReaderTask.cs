/*
 * Reads client records exported by C5 as XML files from a folder and creates or updates the
 * matching Bureau client through the integration database facade. ProcessOneDirectory picks up
 * each file whose name matches the configured pattern and hands it to ProcessOneFile.
 * ProcessOneFile waits while the file is locked, runs UpdatePersonFromXmlFile, and then moves or
 * deletes the file. UpdatePersonFromXmlFile validates the document, finds or creates the client,
 * skips it when the Bureau record is newer, copies the XML values onto it and saves it. All XML
 * access goes through ReadXmlElement, which only trusts tags that occur exactly once.
 */
using Microsoft.Practices.Unity;
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.C5Integration.Setup;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Cyvevia.Bureau.C5Integration.IntegrationFacades;

namespace Cyvevia.Bureau.C5Integration.Tasks.Impl
{
    internal class C5XmlFileReaderTask : IC5XmlFileReaderTask
    {
        #region Private Fields

        /// <summary>
        /// Search pattern passed to Directory.GetFiles, so it may hold wildcards; it is not a bare
        /// extension appended to a name.
        /// </summary>
        private readonly string fileExtension;
        /// <summary>
        /// When true, a successfully imported file is moved into the target folder under a
        /// time-stamped name; when false it is deleted.
        /// </summary>
        private readonly bool moveProcessedFiles;
        /// <summary>
        /// When true, time-tracked clients are saved through SavePersonNotifyIntegrations instead
        /// of SavePerson.
        /// </summary>
        private readonly bool notifyExtensions;
        private readonly IC5IntegrationDbFacade c5BureauDbFacade;
        /// <summary>
        /// Not readonly because the Container property replaces a null value with the decorated
        /// container the first time it is read.
        /// </summary>
        private IUnityContainer container;

        #endregion Private Fields

        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="C5XmlFileReaderTask"/> class.
        /// </summary>
        /// <param name="container">The container.</param>
        /// <param name="fileExtension">The file extension.</param>
        /// <param name="moveProcessedFiles">if set to <c>true</c> [move processed files].</param>
        /// <param name="notifyExtensions">if set to <c>true</c> [notify extensions].</param>
        public C5XmlFileReaderTask(IUnityContainer container, string fileExtension, bool moveProcessedFiles, bool notifyExtensions)
        {
            // Logs only two of the four settings; the container is resolved next through the
            // Container property, so a null container gets replaced before the facade is resolved.
            L.LogMe("fileExtension=" + fileExtension + " moveProcessedFiles=" + moveProcessedFiles);
            this.container = container;
            this.fileExtension = fileExtension;
            this.moveProcessedFiles = moveProcessedFiles;
            this.notifyExtensions = notifyExtensions;
            this.c5BureauDbFacade = Container.Resolve<IC5IntegrationDbFacade>();
            L.LogMeEnd();
        }

        #endregion Public Constructors

        /// <summary>
        /// Gets the test person.
        /// </summary>
        /// <param name="physicalPerson">if set to <c>true</c> [physical person].</param>
        /// <returns></returns>
        public Data.Entities.Impl.Person GetTestPerson(bool physicalPerson)
        {
            // Builds an in-memory sample client with fixed test values; this method does not save
            // it.
            L.LogMe();

            Data.Entities.Impl.Person person;
            if (physicalPerson) 
            {
                // CreateClient receives the first system administrator as creator, but
                // AdministratorFk and ManagerFk are overwritten below with the administrator found
                // by the signature "admin".
                person = c5BureauDbFacade.CreateClient((int)PersonTypeEnum.DK_Privatperson, GetDefaultAdminId(), "");
                person.FirstName = "Test";
                person.LastName = "Testsson";
            }
            else 
            {
                person = c5BureauDbFacade.CreateClient((int)PersonTypeEnum.DK_Aktieselskab, GetDefaultAdminId(), "");
                person.CompanyName = "Testbolaget";
            }

            person.AdministratorFk = c5BureauDbFacade.GetAdministratorId("admin");
            person.ManagerFk = c5BureauDbFacade.GetAdministratorId("admin");
            person.CVRPNumber = "121212-1313";

            // Eight characters are drawn independently from the 36 letters and digits, so the
            // client number is random on each call and is not checked for uniqueness here.
            Random random = new Random();
            string clientNumber = new string(Enumerable.Repeat(
            "ABCDEFGHIJKLMNOPQRSTUVWXYZ" + "0123456789", 8)
                .Select(s => s[random.Next(s.Length)]).ToArray());
            person.ClientNumber = clientNumber;
            person.Ssn = "121212-1212";
            person.Phone1 = "031-121212";
            person.Phone3 = "0708-121321";
            

            // The visiting address is only filled when the new client already carries one of that
            // type; otherwise no address is added.
            Data.Entities.Impl.Address address1 = C5Helper.GetAddress(person, AddressTypeEnum.VisitingAdress);
            if (address1 != null)
            {
                address1.Address1 = "Storgatan1";
                address1.Address2 = "Address2";
                address1.City = "Göteborg";
                address1.Country = "Sverige";
            }

            person.Url = "www.testbolaget.example";
            person.FiscalYearTypeFk = 1;
            // Phone1 to Phone3 are assigned a second time here, so these later values are the ones
            // the returned person holds.
            person.Phone1 = "031-121212";
            person.Phone2 = "0522-121212";
            person.Phone3 = "0704-999999";
            person.Email = "test@testbolaget.example";

            L.LogMeEnd();
            return person;
        }

        /// <summary>
        /// Processes the one directory.
        /// </summary>
        /// <param name="fromDirectory">From directory.</param>
        /// <param name="toDirectory">To directory.</param>
        /// <param name="errorDirectory">The error directory.</param>
        /// <returns></returns>
        public bool ProcessOneDirectory(string fromDirectory, string toDirectory, string errorDirectory)
        {
            // Starts true and is cleared by any failing file. Every file in the folder is still
            // processed, so one failure does not keep the others waiting
            // until the next run.
            bool ok = true;
            // An exception from listing the folder, or anything else that escapes ProcessOneFile,
            // ends the loop and makes the whole call return false.
            try
            {
                L.LogMe("fromDirectory=" + fromDirectory + " toDirectory=" + toDirectory + " errorDirectory=" + errorDirectory);
                // Only the source and target folders are checked; the error folder is used as
                // given inside ProcessOneFile.
                if (Directory.Exists(fromDirectory) && Directory.Exists(toDirectory))
                {
                    // TopDirectoryOnly means files in subfolders of the source folder are never
                    // picked up.
                    String[] fileArray = Directory.GetFiles(fromDirectory, fileExtension, SearchOption.TopDirectoryOnly);
                    foreach (var fil in fileArray)
                    {
                        // ProcessOneFile is evaluated for every file, so a failure does not halt
                        // the rest of this directory.
                        ok = ProcessOneFile(fil, toDirectory, errorDirectory) && ok;
                    }
                }
                else 
                {
                    L.Log.Error("ProcessOneDirectory: fromDirectory or toDirectory does not exist!");
                }
            }
            catch (Exception ex)
            {
                L.Log.Error("Exception in ProcessOneDirectory. FromDir=" + fromDirectory + " Todir=" + toDirectory, ex);
                ok = false;
            }
            if (ok == false) 
            {
                L.Log.Debug("ProcessOneDirectory returned false!");
            }
            L.LogMeEnd();
            return ok;
        }

        #region Private Methods

        /// <summary>
        /// Gets the id of the first system administrator.
        /// </summary>
        /// <returns></returns>
        private int GetDefaultAdminId()
        {
            L.LogMe();
            // Resolves through the field rather than the Container property; the constructor has
            // already set the field through that property.
            IAdminDbFacade adminDbFacade = container.Resolve<IAdminDbFacade>();
            // Every client created by this class gets the first system administrator as creator,
            // whatever the XML says.
            int id = adminDbFacade.GetFirstSystemAdministrator().Id;
            L.Log.Debug("GetDefaultAdminId=" + id);
            return id;
        }

        /// <summary>
        /// Processes the one file.
        /// </summary>
        /// <param name="filePath">The file path.</param>
        /// <param name="toDirectory">To directory.</param>
        /// <param name="errorDirectory">The error directory.</param>
        /// <returns></returns>
        private bool ProcessOneFile(string filePath, string toDirectory, string errorDirectory) 
        {
            // Only a lock timeout or an exception during the import-and-move step clears this; a
            // file the import rejects still goes to the error folder and leaves ok true.
            bool ok = true;
            string fileName = Path.GetFileName(filePath);
            L.LogMe("ProcessOneFile: moveFilesToProcessedFolder=" + moveProcessedFiles + ". Filename=" + fileName);
            int count = 0;
            // Polls without any delay; each check tries to open the file, so a file that cannot be
            // opened for any reason counts as locked.
            while (count <= 100 && FileIsLocked(filePath))
            {
                count++;
            } 
            // The file is handled only if fewer than 100 locked checks were counted before it
            // opened; otherwise it stays in the source folder and will be picked up again on the
            // next run.
            if (count < 100) 
            {
                try
                {
                    // A true result means the client was saved, or was deliberately skipped
                    // because Bureau holds a newer version; both count as done.
                    if (UpdatePersonFromXmlFile(filePath))
                    {
                        if (moveProcessedFiles)
                        {
                            File.Move(filePath, GetUniqueFileName(toDirectory, fileName));
                        }
                        else 
                        {
                            File.Delete(filePath);
                        }
                    }
                    else
                    {
                        // A false result covers invalid XML, missing mandatory tags, duplicate
                        // clients and save failures; the file is kept in the error folder under a
                        // time-stamped name.
                        File.Move(filePath, GetUniqueFileName(errorDirectory, fileName));
                    }
                }
                catch (Exception ex)
                {
                    ok = false;
                    L.Log.Error("Failed moving file in processOneDirectory.", ex);
                    // Second attempt to park the file in the error folder; if this also fails the
                    // file stays where it is and is retried on the next run.
                    try
                    {
                        File.Move(filePath, GetUniqueFileName(errorDirectory, fileName));
                    }
                    catch (Exception ex2)
                    {
                        L.Log.Error("Failed moving file also to error directory=" + errorDirectory + ".", ex2);
                    }
                }
            }
            else 
            {
                L.Log.Error("ProcessOneFile: Failed to process file " + filePath + ". ErrorDirectory=" + errorDirectory);
                ok = false;
            }
            L.LogMeEnd();
            return ok;
        }

        /// <summary>
        /// Gets the person.
        /// </summary>
        /// <param name="person">The person.</param>
        /// <param name="clientId">The client identifier.</param>
        /// <param name="personType">Type of the person.</param>
        /// <param name="duplicateClientExists">if set to <c>true</c> [duplicate client exists].</param>
        /// <returns></returns>
        private bool GetPerson(ref Data.Entities.Impl.Person person, string clientId, PersonTypeEnum personType, out bool duplicateClientExists)
        {
            // The person is passed by ref so an empty client id leaves the caller's value, which
            // UpdatePersonFromXmlFile passes in as null, untouched.
            L.LogMe(clientId);
            duplicateClientExists = false;
            if (!string.IsNullOrEmpty(clientId))
                person = c5BureauDbFacade.GetPerson(clientId, personType, out duplicateClientExists);
            L.Log.Debug("GetPerson: person (null) " + (person == null));
            L.LogMeEnd();
            return person != null;
        }

        /// <summary>
        /// Checks the timestamp ok.
        /// </summary>
        /// <param name="doc">The doc.</param>
        /// <param name="person">The person.</param>
        /// <returns></returns>
        private bool CheckTimestampOk(XmlDocument doc, Data.Entities.Impl.Person person)
        {
            L.LogMe();
            // The timestamp is optional; a missing tag or a value not in the exact form yyyy-MM-dd
            // HH:mm:ss skips the comparison and lets the update go ahead.
            string c5DateString = ReadXmlElement(doc, "CommonCustomerTimeStamp", "");
            DateTime bureauDate = person.DateModified;
            DateTime c5Date;
            if (DateTime.TryParseExact(c5DateString, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out c5Date))
            {
                // Only a strictly older file timestamp blocks the update; equal timestamps still
                // overwrite the Bureau record.
                if (c5Date < bureauDate)
                {
                    L.Log.Info("Record in Bureau has newer timestamp. No update is done. Id=" + person.Id + " File timestamp=" + c5Date + " Bureau timestamp=" + bureauDate);
                    // Returns before LogMeEnd, and the caller treats false as skip but succeed, so
                    // the file is still moved or deleted as processed.
                    return false;
                }
            }
            L.LogMeEnd();
            return true;
        }

        /// <summary>
        /// Gets the new person.
        /// </summary>
        /// <param name="doc">The document.</param>
        /// <param name="personType">Type of the person.</param>
        /// <returns></returns>
        /// <exception cref="System.Exception">GetNewPerson: Call to CreateClient failed. Person=null!</exception>
        private Data.Entities.Impl.Person GetNewPerson(XmlDocument doc, PersonTypeEnum personType)
        {
            L.LogMe();
            Data.Entities.Impl.Person person = null;
            // The XML document is not read here; the new client only gets its type and the default
            // administrator, and FillPersonFromXml supplies the rest.
            person = c5BureauDbFacade.CreateClient((int)personType, GetDefaultAdminId(), "");
            if(person == null)
            {
                // Thrown into UpdatePersonFromXmlFile, which catches it and returns false, sending
                // the file to the error folder.
                throw new Exception("GetNewPerson: Call to CreateClient failed. Person=null!");
            }
            L.LogMeEnd();
            return person;
        }

        /// <summary>
        /// Splits the name.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="isPhysicalPerson">if set to <c>true</c> [is physical person].</param>
        /// <param name="companyName">Name of the company.</param>
        /// <param name="firstName">The first name.</param>
        /// <param name="lastName">The last name.</param>
        private void SplitName(string name, bool isPhysicalPerson, out string companyName, out string firstName, out string lastName)
        {
            L.LogMe();

            // Trimming first means a trailing space cannot produce an empty last name in the split
            // below.
            name = name.Trim();
            firstName = null;
            lastName = null;
            companyName = null;
            if (isPhysicalPerson)
            {
                // The split is at the last space, so with a name such as "A B C" the first name
                // becomes "A B" and the last name "C"; a name without spaces goes entirely into
                // the first name.
                int pos = name.LastIndexOf(" ", StringComparison.Ordinal);
                if (pos != -1 && name.Length > pos)
                {
                    lastName = name.Substring(pos + 1);
                    firstName = name.Substring(0, pos);
                }
                else
                {
                    lastName = null;
                    firstName = name;
                }
            }
            else
            {
                // Non-physical clients keep the full trimmed name as company name and get null
                // first and last names.
                companyName = name;
            }
            L.LogMeEnd();
        }

        /// <summary>
        /// Adds the person from XML file.
        /// </summary>
        /// <param name="xmlFileName">Name of the XML file.</param>
        /// <returns></returns>
        private bool UpdatePersonFromXmlFile(string xmlFileName)
        {
            L.LogMe();
            Data.Entities.Impl.Person person = null;
            try
            {
                if (System.IO.File.Exists(xmlFileName))
                {
                    //
                    // Read Xml file with person data
                    //
                    XmlDocument doc = new XmlDocument();
                    // With a null resolver XmlDocument does not fetch DTDs or external entities
                    // that the file references while loading.
                    doc.XmlResolver = null;
                    // Malformed XML throws here and is caught at the end of the method, which then
                    // returns false.
                    doc.Load(xmlFileName);

                    //
                    // Check if this xml file can be imported
                    //
                    PersonTypeEnum personType;
                    // Filled by ValidateXmlFile from the client type tag; isSalaryReceiver is null
                    // for every type other than private person.
                    bool isEstate;
                    bool? isSalaryReceiver;
                    if (ValidateXmlFile(doc, out personType, out isEstate, out isSalaryReceiver))
                    {
                        //
                        // Get Person, or create new Person if Person does not exist
                        //
                        bool duplicateClientExists = false;
                        // The C5 customer id number is the key used to find the existing Bureau
                        // client.
                        bool personExist = GetPerson(ref person, ReadXmlElement(doc, "CommonCustomerIDNumber", ""), personType, out duplicateClientExists);

                        if (!personExist)
                        {
                            if (!duplicateClientExists)
                            {
                                person = GetNewPerson(doc, personType);
                            }
                            else
                            {
                                // Leaves person null, so nothing is saved and the method falls
                                // through to return false, moving the file to the error folder.
                                L.Log.Warn("UpdatePersonFromXmlFile: Duplicate clients exist (or client exist with different client type). Filename=" + xmlFileName);
                            }
                        }
                        else
                        {
                            // Runs only for existing clients; a newly created client has no Bureau
                            // version to compare with.
                            if (!CheckTimestampOk(doc, person))
                            {
                                L.LogMeEnd();
                                return true;
                            }
                        }

                        //
                        // Update the values in the person-object from Xml file
                        //
                        if (person != null)
                        {
                            // personExist controls which fields are written: the office and the
                            // mailing and invoice addresses are only set for new clients.
                            FillPersonFromXml(doc, ref person, personExist, isEstate, isSalaryReceiver);
                            if (notifyExtensions && person.IsTimeTracked)
                            {
                                L.LogMeEnd();
                                // The signature from the file is passed on as the one who made the
                                // change; missing or repeated tags give an empty string.
                                return c5BureauDbFacade.SavePersonNotifyIntegrations(person, ReadXmlElement(doc, "CommonCustomerUpdatedBySignature", ""));
                            }
                            else 
                            {
                                L.LogMeEnd();
                                return c5BureauDbFacade.SavePerson(person, ReadXmlElement(doc, "CommonCustomerUpdatedBySignature", ""));
                            }
                        }
                    }
                    else 
                    {
                        // Falls through to return false, so an invalid file ends up in the error
                        // folder.
                        L.Log.Warn("ValidateXmlFile returned false for file=" + xmlFileName);
                    }
                }
            }
            catch (Exception ex)
            {
                // Every failure inside the import, including the exception from GetNewPerson and
                // save errors thrown by the facade, is turned into a false result here.
                L.Log.Error("Exception in addPersonFromXmlFile: ", ex);
            }
            L.LogMeEnd();
            return false;
        }

        /// <summary>
        /// Fills the person from XML.
        /// </summary>
        /// <param name="doc">The doc.</param>
        /// <param name="person">The person.</param>
        /// <param name="personExist">if set to <c>true</c> [person exist].</param>
        /// <param name="isEstate">if set to <c>true</c> [is estate].</param>
        /// <param name="isSalaryReceiver">if set to <c>true</c> [is salary receiver].</param>
        private void FillPersonFromXml(XmlDocument doc, ref Data.Entities.Impl.Person person, bool personExist, bool isEstate, bool? isSalaryReceiver)
        {
            L.LogMe();
            // The physical flag comes from the client's main type, which decides name splitting
            // and whether the civil registration number or the CVR number is used.
            bool isPhysicalPerson = person.ClientMainTypeEnum == Data.Enums.ClientMainTypeEnum.Physical;

            string companyName;
            string firstname;
            string lastname;
            // The current company name is the fallback when the tag is missing or repeated;
            // validation normally guarantees the tag exists once and is not empty.
            SplitName(ReadXmlElement(doc, "CommonCustomerName", person.CompanyName), isPhysicalPerson, out companyName, out firstname, out lastname);
            person.CompanyName = companyName;
            person.FirstName = firstname;
            person.LastName = lastname;
            // The identity number is always overwritten, with an empty string when the chosen tag
            // is absent.
            person.Ssn = ReadXmlElement(doc, isPhysicalPerson ? "CommonCustomerOwnersCivilRegNo" : "CommonCustomerCVR", "");
            person.ClientNumber = ReadXmlElement(doc, "CommonCustomerIDNumber", person.ClientNumber);

            // The default month "12" is used when the annual report end date tag is missing or
            // repeated, before the facade maps it to a fiscal year type.
            person.FiscalYearTypeFk = c5BureauDbFacade.GetFiscalYearType(ReadXmlElement(doc, "CommonCustomerAnnualReportEndDate", "12"));

            int? administratorFk;
            // When the signature is unknown the administrator with signature "C5" is used; if
            // neither exists AdministratorFk keeps its old value.
            if (GetAdminOrDefaultUserId(ReadXmlElement(doc, "CommonCustomerAuditorName01", ""), out administratorFk))
            { 
                person.AdministratorFk = administratorFk;
                if (personExist == false && administratorFk.HasValue == true) 
                {
                    // The office follows the administrator only for new clients, so an existing
                    // client's office is never moved by an import.
                    person.OfficeFk = c5BureauDbFacade.GetAdminById((int)administratorFk).OfficeFk;
                }
            }
            // Unlike the administrator there is no fallback here; an unknown or missing signature
            // is stored as whatever the facade returns for it.
            person.ManagerFk = c5BureauDbFacade.GetAdministratorId(ReadXmlElement(doc, "CommonCustomerAuditorName02", ""));

            // The visiting address is overwritten on every import, with empty strings for missing
            // tags.
            Data.Entities.Impl.Address visitorAddress = C5Helper.GetAddress(person, AddressTypeEnum.VisitingAdress);
            if (visitorAddress != null)
            {
                visitorAddress.Address1 = ReadXmlElement(doc, "CommonCustomerAddressLine1", "");
                visitorAddress.Address2 = ReadXmlElement(doc, "CommonCustomerAddressLine2", "");
                visitorAddress.PostalCode = ReadXmlElement(doc, "CommonCustomerPostalCode", "");
                visitorAddress.City = ReadXmlElement(doc, "CommonCustomerCity", "");
                visitorAddress.Country = ReadXmlElement(doc, "CommonCustomerAddressCountryCode", "");
            }

            if (personExist == false) // If the client already exists we do not update the postmottagare.
            {
                // The mailing and invoice addresses start as copies of the same C5 address lines;
                // later edits in Bureau are kept because these are skipped for existing clients.
                Data.Entities.Impl.Address postmottagareAddress = C5Helper.GetAddress(person, AddressTypeEnum.MailingAddress);
                if (postmottagareAddress != null)
                {
                    postmottagareAddress.Address1 = ReadXmlElement(doc, "CommonCustomerAddressLine1", "");
                    postmottagareAddress.Address2 = ReadXmlElement(doc, "CommonCustomerAddressLine2", "");
                    postmottagareAddress.PostalCode = ReadXmlElement(doc, "CommonCustomerPostalCode", "");
                    postmottagareAddress.City = ReadXmlElement(doc, "CommonCustomerCity", "");
                    postmottagareAddress.Country = ReadXmlElement(doc, "CommonCustomerAddressCountryCode", "");
                }

                Data.Entities.Impl.Address leveransAddress = C5Helper.GetAddress(person, AddressTypeEnum.InvoiceAddress);
                if (leveransAddress != null)
                {
                    leveransAddress.Address1 = ReadXmlElement(doc, "CommonCustomerAddressLine1", "");
                    leveransAddress.Address2 = ReadXmlElement(doc, "CommonCustomerAddressLine2", "");
                    leveransAddress.PostalCode = ReadXmlElement(doc, "CommonCustomerPostalCode", "");
                    leveransAddress.City = ReadXmlElement(doc, "CommonCustomerCity", "");
                    leveransAddress.Country = ReadXmlElement(doc, "CommonCustomerAddressCountryCode", "");
                }
            }

            // Contact fields are always overwritten, so a tag missing from the file clears the
            // stored value to an empty string.
            person.Phone1 = ReadXmlElement(doc, "CommonCustomerPhoneNumber", "");
            person.Phone2 = ReadXmlElement(doc, "CommonCustomerOwnersPrivatePhoneNo", "");
            person.Phone3 = ReadXmlElement(doc, "CommonCustomerCellphone", "");
            person.Email = ReadXmlElement(doc, "CommonCustomerEmail", "");
            person.Email2 = ReadXmlElement(doc, "CommonCustomerOwnerEmail", "");
            person.Url = ReadXmlElement(doc, "CommonCustomerWWW", "");
            // Only the word false, in any letter case, deactivates the client; a missing tag or
            // any other value keeps it active.
            person.IsActiveClient = !ReadXmlElement(doc, "CommonCustomerIsActive", "true").ToLower().Equals("false");

            // Comes from the client type text, which marks a private person as an estate when the
            // type is the estate value.
            person.IsEstate = isEstate;
            // The salary receiver flag exists only for physical persons and is false for every
            // other type (the column takes no null).
            person.DK_IsLonmodtagerHovedaktionaer = person.PersonTypeEnum == PersonTypeEnum.DK_Privatperson?isSalaryReceiver == true:false;
            L.LogMeEnd();
        }

        /// <summary>
        /// Verifies the mandatory XML tag exists.
        /// </summary>
        /// <param name="doc">The document.</param>
        /// <param name="xmlTagName">Name of the XML tag.</param>
        /// <returns></returns>
        private bool VerifyMandatoryXmlTagExists(XmlDocument doc, string xmlTagName)
        {
            L.LogMe();
            // The tag must appear exactly once; two copies count as missing, matching how
            // ReadXmlElement falls back to its default for repeated tags.
            if (doc.GetElementsByTagName(xmlTagName).Count == 1)
            {
                // An element that exists but has no text also fails the check.
                if (!string.IsNullOrEmpty(ReadXmlElement(doc, xmlTagName, "")))
                {
                    L.LogMeEnd();
                    return true;
                }
            }
            // Returns without LogMeEnd on this path.
            L.Log.Warn("VerifyMandatoryXmlTagExists: Mandatory tag " + xmlTagName + " is missing.");
            return false;
        }

        /// <summary>
        /// Gets the id of the administrator with the given signature, or of the default user.
        /// </summary>
        /// <param name="signature">The signature.</param>
        /// <param name="id">The administrator identifier.</param>
        /// <returns></returns>
        private bool GetAdminOrDefaultUserId(string signature, out int? id)
        {
            L.LogMe();

            // The signature lookup is tried first; only a null result triggers the lookup of the
            // administrator with signature "C5".
            id = c5BureauDbFacade.GetAdministratorId(signature) ?? c5BureauDbFacade.GetAdministratorId("C5");

            if (id == null)
            {
                L.Log.Warn("GetAdminOrDefaultUserId: Signature could not be found. Signature=" + signature);
            }
            L.LogMeEnd();
            // False only when neither the given signature nor the C5 fallback matches an
            // administrator.
            return id != null;
        }

        /// <summary>
        /// Validates the XML file.
        /// </summary>
        /// <param name="doc">The document.</param>
        /// <param name="personType">Type of the person.</param>
        /// <param name="isEstate">if set to <c>true</c> [is estate].</param>
        /// <param name="isSalaryReceiver">if set to <c>true</c> [is salary receiver].</param>
        /// <returns></returns>
        private bool ValidateXmlFile(XmlDocument doc, out PersonTypeEnum personType, out bool isEstate, out bool? isSalaryReceiver)
        {
            L.LogMe();
            // The checks below run in order and stop at the first failure, so a bad client type is
            // reported before any missing tag; the administrator id found here is discarded and
            // looked up again when filling.
            int? administratorFk;

            // GetClientType returns personType, isEstate and isSalaryreceiver from xml
            bool validated = GetClientType(ReadXmlElement(doc, "CommonCustomerClientIDType", ""), out personType, out isEstate, out isSalaryReceiver) &&
                             VerifyMandatoryXmlTagExists(doc, "CommonCustomerName") &&
                             VerifyMandatoryXmlTagExists(doc, "CommonCustomerIDNumber") &&
                             GetAdminOrDefaultUserId(ReadXmlElement(doc, "CommonCustomerAuditorName01", ""), out administratorFk) &&
                             c5BureauDbFacade.GetFiscalYearType(ReadXmlElement(doc, "CommonCustomerAnnualReportEndDate", "")) != null;

            if (validated)
            {
                // personType is always assigned by GetClientType, so it is valid here; physical
                // clients must carry a civil registration number, all others a CVR number.
                validated = VerifyMandatoryXmlTagExists(doc, ClientMainTypeConverter.Convert(personType) == ClientMainTypeEnum.Physical
                    ? "CommonCustomerOwnersCivilRegNo"
                    : "CommonCustomerCVR");
            }
            if (validated == false) 
            {
                // The individual failing check has already logged its own warning; this line marks
                // the whole file as rejected.
                L.Log.Warn("ValidateXmlFile: Not all mandatory fields was found in xml file. The file will not be imported into Bureau.");
            }
            L.LogMeEnd();
            return validated;
        }

        /// <summary>
        /// Gets the type of the client.
        /// </summary>
        /// <param name="xmlClientType">The client type read from the xml file.</param>
        /// <param name="personType">Type of the person.</param>
        /// <param name="isEstate">if set to <c>true</c> [is estate].</param>
        /// <param name="isSalaryReceiver">if set to <c>true</c> [is salary receiver].</param>
        /// <returns></returns>
        private bool GetClientType(string xmlClientType, out PersonTypeEnum personType, out bool isEstate, out bool? isSalaryReceiver)
        {
            L.LogMe();

            // Estate and salary receiver start as false and are set only by the matching private
            // person types; salary receiver is made null below for non-private types.
            isEstate = false;
            isSalaryReceiver = false;
            
            PersonTypeEnum parsedPersonType;
            bool ok = true;
            
            // An unrecognised type leaves this default in place while ok becomes false, so callers
            // must test the return value before using personType.
            personType = PersonTypeEnum.DK_Aktieselskab; // Default value.

            // All comparisons ignore letter case with invariant culture, so for example "aps" and
            // "APS" both map to the same type.
            if ("Amba".Equals(xmlClientType, StringComparison.InvariantCultureIgnoreCase))
            {
                personType = PersonTypeEnum.DK_AndelsselskabMedBegraensetAnsvar;
            }
            else if ("Andelsboligforeninger".Equals(xmlClientType, StringComparison.InvariantCultureIgnoreCase))
            {
                personType = PersonTypeEnum.DK_Andelsboligforening;
            }
            else if ("A/S".Equals(xmlClientType, StringComparison.InvariantCultureIgnoreCase))
            {
                personType = PersonTypeEnum.DK_Aktieselskab;
            }
            else if ("Aps".Equals(xmlClientType, StringComparison.InvariantCultureIgnoreCase))
            {
                personType = PersonTypeEnum.DK_Anpartsselskab;
            }
            else if (
                "Personlig".Equals(xmlClientType, StringComparison.InvariantCultureIgnoreCase) ||
                "Personlig virksomhed".Equals(xmlClientType, StringComparison.InvariantCultureIgnoreCase))
            {
                personType = PersonTypeEnum.DK_Enkeltmandsvirksomhed;
            }
            else if (
                "Fond".Equals(xmlClientType, StringComparison.InvariantCultureIgnoreCase) ||
                "Fond/Selvejende Institution".Equals(xmlClientType, StringComparison.InvariantCultureIgnoreCase))
            {
                personType = PersonTypeEnum.DK_FondSelvejendeInstitution;
            }
            else if (
                "Ejerfore".Equals(xmlClientType, StringComparison.InvariantCultureIgnoreCase) ||
                "Ejerforeninger".Equals(xmlClientType, StringComparison.InvariantCultureIgnoreCase) ||
                "Foreninger".Equals(xmlClientType, StringComparison.InvariantCultureIgnoreCase) ||
                "Foreninger i øvrigt".Equals(xmlClientType, StringComparison.InvariantCultureIgnoreCase))
            {
                personType = PersonTypeEnum.DK_AndenForening;
            }
            else if ("I/S".Equals(xmlClientType, StringComparison.InvariantCultureIgnoreCase))
            {
                personType = PersonTypeEnum.DK_Interessentskab;
            }
            else if ("K/S".Equals(xmlClientType, StringComparison.InvariantCultureIgnoreCase))
            {
                personType = PersonTypeEnum.DK_Kommanditselskab;
            }
            else if (
                "Lønmodt".Equals(xmlClientType, StringComparison.InvariantCultureIgnoreCase) ||
                "Lønmodtager".Equals(xmlClientType, StringComparison.InvariantCultureIgnoreCase))
            {
                // The two salary-related spellings map to a private person with the salary
                // receiver flag set, as do the shareholder spellings further down.
                personType = PersonTypeEnum.DK_Privatperson;
                isSalaryReceiver = true;
            }
            else if ("Dødsbo".Equals(xmlClientType, StringComparison.InvariantCultureIgnoreCase))
            {
                // The estate type is stored as a private person with the estate flag rather than
                // as its own person type.
                personType = PersonTypeEnum.DK_Privatperson;
                isEstate = true;
            }
            else if ("Pri - Privatperson".Equals(xmlClientType, StringComparison.InvariantCultureIgnoreCase))
            {
                personType = PersonTypeEnum.DK_Privatperson;
            }
            else if (
                "Hovedakt".Equals(xmlClientType, StringComparison.InvariantCultureIgnoreCase) ||
                "Hovedaktionær".Equals(xmlClientType, StringComparison.InvariantCultureIgnoreCase))
            {
                personType = PersonTypeEnum.DK_Privatperson;
                isSalaryReceiver = true;
            }
            else if (
                "Interessen".Equals(xmlClientType, StringComparison.InvariantCultureIgnoreCase) ||
                "Interessent".Equals(xmlClientType, StringComparison.InvariantCultureIgnoreCase))
            {
                // Partner and limited partner types map to a plain private person without estate
                // or salary flags.
                personType = PersonTypeEnum.DK_Privatperson;
            }
            else if (
                "Kommanditi".Equals(xmlClientType, StringComparison.InvariantCultureIgnoreCase) ||
                "Kommanditist".Equals(xmlClientType, StringComparison.InvariantCultureIgnoreCase))
            {
                personType = PersonTypeEnum.DK_Privatperson;
            }
            else if (
                "Offentlig".Equals(xmlClientType, StringComparison.InvariantCultureIgnoreCase) ||
                "Offentlig virksomhed".Equals(xmlClientType, StringComparison.InvariantCultureIgnoreCase))
            {
                personType = PersonTypeEnum.DK_OffentligEjetVirksomhed;
            }
            else if (GetPersonTypeFromString(xmlClientType, out parsedPersonType))
            {
                // Any text not matched above is handed to the database facade, which can map
                // further type names.
                personType = parsedPersonType;
            }
            else
            {
                // ok becomes false here, which makes ValidateXmlFile reject the whole file.
                L.Log.Warn("GetClientType: Not a valid type found. xmlClientType=" + xmlClientType);
                ok = false;
            }
            // Clients that are not private persons get a null salary receiver flag;
            // FillPersonFromXml then stores false for them.
            if (personType != PersonTypeEnum.DK_Privatperson) {
                isSalaryReceiver = null;
            }
            L.LogMeEnd();
            return ok;
        }

        /// <summary>
        /// Logs entry and exit around a direct call into the facade, which supplies both the result
        /// and the parsed type.
        /// </summary>
        private bool GetPersonTypeFromString(string xmlClientType, out PersonTypeEnum personTypeEnum)
        {
            L.LogMe();
            L.LogMeEnd();
            return c5BureauDbFacade.GetPersonTypeFromString(xmlClientType, out personTypeEnum);
        }
        /// <summary>
        /// Reads the XML element.
        /// </summary>
        /// <param name="doc">The document.</param>
        /// <param name="xmlTagName">Name of the XML tag.</param>
        /// <param name="defaultValue">The default value.</param>
        /// <returns></returns>
        private string ReadXmlElement(XmlDocument doc, string xmlTagName, string defaultValue)
        {
            // Tag names are matched anywhere in the document, not only under the root, and a tag
            // present more than once gives the default value just like a missing one.
            L.LogMe();
            string nodeValue = defaultValue;
            if (doc.GetElementsByTagName(xmlTagName).Count == 1
                && doc.GetElementsByTagName(xmlTagName).Item(0).HasChildNodes)
            {
                // Returns the value of the element's first child node, which is its text for a
                // plain text element; an element whose first child is another element gives null.
                nodeValue = doc.GetElementsByTagName(xmlTagName).Item(0).FirstChild.Value;
            }
            L.LogMeEnd();
            return nodeValue;
        }

        /// <summary>
        /// Files the is locked.
        /// </summary>
        /// <param name="filename">The filename.</param>
        /// <returns></returns>
        private bool FileIsLocked(String filename)
        {
            try
            {
                L.LogMe();
                // FileMode.Open with no access or share arguments opens the file for reading and
                // writing, so any writer still holding it, or a missing file, throws and is
                // reported as locked.
                using (Stream stream = new FileStream(filename, FileMode.Open))
                {
                    // file is not locked
                    stream.Close();
                    L.LogMeEnd();
                    return false;
                }
            }
            catch
            {
                // Every exception is treated as a lock, not only sharing violations.
                L.Log.Debug("Filen är låst! Filename=" + filename);
                // file is locked
                return true;
            }
        }

        /// <summary>
        /// Gets the name of the unique file.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <param name="fileName">Name of the file.</param>
        /// <returns></returns>
        private string GetUniqueFileName(string path, string fileName)
        {
            L.LogMe();
            // The new name is the original name, an underscore and the local time with hyphens
            // instead of colons, so a file name.xml becomes name_yyyy-MM-dd HH-mm-ss.xml.
            var fileNameOnly = Path.GetFileNameWithoutExtension(fileName);
            var underscore = "_";
            var datePart = DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss");
            string newFileName = fileNameOnly + underscore + datePart;
            string extension = Path.GetExtension(fileName);

            // The folder string is joined directly to the name with no separator added, so the
            // configured folder must end with a path separator for the file to land inside it.
            if (System.IO.File.Exists(path + newFileName + extension) == false) 
            {
                L.LogMeEnd();
                return path + newFileName + extension;
            }

            // When a file with that second already exists, a counter is appended starting at _0
            // and increased until a free name is found.
            int i = 0;
            while (System.IO.File.Exists(path + newFileName + "_" + i + extension) == true) 
            {
                i++;
            }
            L.LogMeEnd();
            return path + newFileName + "_" + i + extension;
        }

        /// <summary>
        /// Gets the container.
        /// </summary>
        /// <value>
        /// The container.
        /// </value>
        IUnityContainer Container
        {
            // Returns the injected container, or on first use when none was given, the decorated
            // container from UnityForC5Integration, which is then kept in the field for later
            // calls.
            get
            {
                if (container == null)
                {
                    container = UnityForC5Integration.Mgr.GetDecoratedContainer();
                }
                return container;
            }
        }
        #endregion Private Methods

    }
}
