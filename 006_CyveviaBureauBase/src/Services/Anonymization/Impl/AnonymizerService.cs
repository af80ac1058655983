/*
 * Anonymizes a Bureau database in place by overwriting personal and business text with
 * placeholders built from row ids, name and address generators and culture-specific stubs. Each
 * public Change method covers one area. Some run a single set-based SQL update, others load
 * entities through a context resolved from the Unity container and save them, and several start
 * that work on the thread pool and return the tasks for the caller to wait on. The database
 * culture is read once from the Setting table and picks the city, company stub and transit folder
 * names. Phone and user counters live in fields, so generated values keep counting across calls on
 * one instance. SetIsAnonymizedSetting stores the marker that IsAlreadyAnonymized later reads.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using log4net;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Data.Constants;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Base.Services.Anonymization.Impl
{
    // The SMO package in use connects through Microsoft.Data.SqlClient.
    using SqlConnection = Microsoft.Data.SqlClient.SqlConnection;
    using SqlCommand = Microsoft.Data.SqlClient.SqlCommand;

    /// <summary>
    /// Every method that touches the database opens its own context through GetDbContext and
    /// disposes it, so the task-returning methods can run side by side without sharing a context.
    /// </summary>
    public class AnonymizerService : IAnonymizerService
    {
        /// <summary>
        /// Supplies the contexts, the hashing task, the private-person lookup and the setting
        /// facade; all resolution goes through it.
        /// </summary>
        private readonly IUnityContainer container;
        /// <summary>
        /// Running counter behind GetNextPhoneNumber, shared by person batches and office info, so
        /// every replaced phone number on this instance gets a distinct suffix.
        /// </summary>
        private int phonesAmount;
        /// <summary>
        /// Default generator, which ChangePeopleInfo replaces for the rest of the instance's life
        /// when a generator is passed in.
        /// </summary>
        private PersonNamesGenerator personNamesGenerator;
        private AddressGenerator addressGenerator;
        private IGetHashedStringTask getHashedStringTask;
        /// <summary>
        /// Person type id compared against Person.PersonTypeFk to decide whether a
        /// non-administrator keeps personal names or becomes a company.
        /// </summary>
        private int privatePersonEnum;
        /// <summary>
        /// Counts administrators whose signatures were regenerated; it is never reset, so the
        /// numbering continues across batches and repeated calls.
        /// </summary>
        private int numberOfUsers;
        private string dbCultureName;
        /// <summary>
        /// Twenty minutes, applied to every context so the table-wide updates below are not cut off
        /// by the default timeout.
        /// </summary>
        private const int CommandTimeout = 1200;//in seconds
        /// <summary>
        /// Number of people loaded, changed and saved per context in ProcessPeopleBatch.
        /// </summary>
        private const int BatchLength = 15000;

        private const string UpdateActionLogQuery = @"
update ActionLog
set AdministratorName = ''
";
        private const string UpdateActionLogDataQuery = @"
update ActionLogData
set OriginalData = '', ChangedData= ''
";
        private const string UpdateCommunicationsQuery = @"
UPDATE [Communication]
SET 
[Title] = 'CommunicationTitle ' + CAST([Id] AS VARCHAR(MAX)),
[OtherInfo] = 'OtherInfo ' + CAST([Id] AS VARCHAR(MAX)),
[Text] = 'CommunicationText '+ CAST([Id] AS VARCHAR(MAX))";
        /// <summary>
        /// Rows with a null address stay null because the CASE has no ELSE; the others become mail
        /// plus the person key, for example mail12 when PersonFk is 12, or just mail when there is
        /// no person.
        /// </summary>
        private const string UpdateCommunicationPersonsQuery = @"
UPDATE [CommunicationPerson]
SET 
[EmailAddress] = CASE WHEN [EmailAddress] IS NOT NULL THEN 'mail' 
	+ CASE WHEN [PersonFk] IS NULL THEN '' ELSE CAST([PersonFk] AS VARCHAR(MAX)) END 
	+ '@company.com'
END";
        /// <summary>
        /// The old extension is kept by taking everything after the last dot: for Id 9 and
        /// report.final.pdf, REVERSE gives fdp.lanif.troper, CHARINDEX finds the dot at 4, RIGHT
        /// takes .pdf, giving FileName9.pdf; a name without a dot becomes FileName9.
        /// </summary>
        private const string UpdateDocumentsQuery = @"
UPDATE [Document]
SET [FileName] = 'FileName' 
+ CAST([Id] AS VARCHAR(MAX)) 
+ CASE WHEN [Document].[FileName] like '%.%'
       THEN RIGHT([Document].[FileName], CHARINDEX('.', REVERSE([Document].[FileName])))
       ELSE ''
  END,
[Description] = ''";
        /// <summary>
        /// No WHERE clause, so every address row receives the same single generated address.
        /// </summary>
        private const string UpdateAddressesQuery = @"
UPDATE [Addresses]
SET
[Address1] = @Address1,
[Address2] = @Address2,
[City] = @City,
[Country] = @Country,
[PostalCode] = @PostalCode";

        private const string DisableTimeBookIsBeingUsedQuery = @"
UPDATE [Setting]
SET [Value] = 'False'
WHERE [Key] = 'IsTimeBookBeingUsed'";

        private const string SelectIsDbAnonymizedQuery = @"
SELECT [Value]
FROM [Setting]
WHERE [Key] = 'IsDbAnonymized'";
        private const string UpdateRootFolderQuery = @"
UPDATE Setting
SET [Value] = @RootFolder
WHERE [Key] = 'RootFolderPath'";

        private const string UpdateTransitFolderQuery = @"
UPDATE Setting
SET [Value] = @TransitFolder
WHERE [Key] = 'TransitFolderPath'";

        /// <summary>
        /// Only fields whose definition has the type key shown are blanked to the same text; the
        /// per-value rewrite is in UpdateCustomFieldValues.
        /// </summary>
        private const string UpdateCustomFieldsQuery = @"
Update CustomFields
set [Value] = 'Value ' 
from CustomFields as cf
inner join CustomFieldDefinition as cdf on cdf.Id = cf.CustomFieldDefinitionFk
 where  cdf.CustomFieldTypeFk = 2
";
        public AnonymizerService(IUnityContainer container)
        {
            this.container = container;
            personNamesGenerator = new PersonNamesGenerator();
            addressGenerator = new AddressGenerator();
            getHashedStringTask = container.Resolve<IGetHashedStringTask>();
            // The enum lookup is run once here and cached as an int for the per-person comparison.
            privatePersonEnum = (int)container.Resolve<IGetPrivatePersonEnumTask>().Do();
        }

        /// <summary>
        /// Splits the People table into pages of BatchLength and anonymizes each page in its own
        /// context; a page that fails is reported in a message box and the remaining pages still
        /// run.
        /// </summary>
        public void ChangePeopleInfo(AnonymizationProgress progress, PersonNamesGenerator generator = null)
        {
            if (generator != null)
            {
                personNamesGenerator = generator;
            }

            // The count is taken in a short-lived context of its own so the batch contexts start
            // fresh.
            int totalPeople;
            using (var context = GetDbContext())
            {
                totalPeople = context.People.Count();
            }

            progress.ProgressText.Value = "Connecting...";

            // For example 31000 people give 31000 / 15000 = 2.07, rounded up to 3 batches; an
            // empty table gives 0 and the loop does nothing.
            var batches = (int)Math.Ceiling(totalPeople / (double)BatchLength);

            // Both culture lookups throw NotImplementedException for a culture outside sv-SE,
            // nb-NO and da-DK, before any person is changed.
            var cityName = GetCityName(DbCultureName);
            var stubCompanyName = GetStubCompanyName(DbCultureName);

            for (int i = 0; i < batches; i++)
            {
                ProcessPeopleBatch(i, batches, progress, cityName, stubCompanyName);
            }
        }

        public void ChangeCommunications()
        {
            using (var context = GetDbContext())
            {
                context.DbContext.Database.ExecuteSqlCommand(UpdateCommunicationsQuery);
                context.DbContext.Database.ExecuteSqlCommand(UpdateCommunicationPersonsQuery);
            }
        }

        public void ChangeDocuments()
        {
            using (var context = GetDbContext())
            {
                context.DbContext.Database.ExecuteSqlCommand(UpdateDocumentsQuery);
            }
        }

        /// <summary>
        /// The address is generated once and passed as parameters, so every row gets identical
        /// values.
        /// </summary>
        public void ChangeAddresses()
        {
            var address = addressGenerator.GetAddress1(DbCultureName);
            using (var context = GetDbContext())
            {
                context.DbContext.Database.ExecuteSqlCommand(
                    UpdateAddressesQuery,
                    new SqlParameter("@Address1", address.Address1),
                    new SqlParameter("@Address2", address.Address2),
                    new SqlParameter("@City", address.City),
                    new SqlParameter("@Country", address.Country),
                    new SqlParameter("@PostalCode", address.PostalCode));
            }
        }

        public void DisableTimeBookIsbeingUsed()
        {
            using (var context = GetDbContext())
            {
                context.DbContext.Database.ExecuteSqlCommand(DisableTimeBookIsBeingUsedQuery);
            }
        }

        /// <summary>
        /// Points the document root at the given path and the transit folder at a culture-named
        /// subfolder beneath it; any failure is shown in a message box instead of being thrown.
        /// </summary>
        public void SetDocumentRepositoryPath(string rootFolderPath)
        {
            try
            {
                // Computed before either update, so an unsupported culture throws here and neither
                // setting is written.
                string transitFolderPath = Path.Combine(rootFolderPath, GetTransitFolderName(DbCultureName));
                using (IBureauDbContext context = GetDbContext())
                {
                    context.DbContext.Database.ExecuteSqlCommand(UpdateRootFolderQuery,
                        new SqlParameter("@RootFolder", rootFolderPath));

                    context.DbContext.Database.ExecuteSqlCommand(UpdateTransitFolderQuery,
                        new SqlParameter("@TransitFolder", transitFolderPath));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"[Error for SetDocumentRepositoryPath]: {ex.Message}; \n\n [Stacktrace]: {ex.StackTrace}", "Error for SetDocumentRepositoryPath");
            }
        }

        /// <summary>
        /// Only fields that already hold a value are replaced, so empty office fields stay empty,
        /// and all rows are saved together at the end.
        /// </summary>
        public void ChangeOfficeInfo()
        {
            using (var context = GetDbContext())
            {
                var officeInfo = context.BureauInformation.ToList();

                var cityName = GetCityName(DbCultureName);

                foreach (var info in officeInfo)
                {
                    if (!string.IsNullOrEmpty(info.Ssn))
                    {
                        info.Ssn = SsnRandomizer.RandomJointStockCompanySsn();
                    }

                    if (!string.IsNullOrEmpty(info.Email))
                    {
                        // The row id keeps generated addresses distinct, for example office3 for
                        // Id 3.
                        info.Email = $"office{info.Id}@email.com";
                    }

                    if (!string.IsNullOrEmpty(info.TaxOfficeEmail))
                    {
                        info.TaxOfficeEmail = $"taxoffice{info.Id}@email.com";
                    }

                    if (!string.IsNullOrEmpty(info.Address))
                    {
                        info.Address = $"OfficeAddress{info.Id}";
                    }

                    if (!string.IsNullOrEmpty(info.PostalCode))
                    {
                        info.PostalCode = "11122";
                    }

                    if (!string.IsNullOrEmpty(info.City))
                    {
                        info.City = cityName;
                    }

                    if (!string.IsNullOrEmpty(info.Telephone))
                    {
                        // Draws from the same counter as the people batches, so office numbers
                        // never repeat theirs.
                        info.Telephone = GetNextPhoneNumber();
                    }
                }

                context.SaveChanges();
            }
        }

        public void ChangeActionLog()
        {
            using (var context = GetDbContext())
            {
                context.DbContext.Database.ExecuteSqlCommand(UpdateActionLogQuery);
            }
        }

        public void ChangeActionLogData()
        {
            using (var context = GetDbContext())
            {
                context.DbContext.Database.ExecuteSqlCommand(UpdateActionLogDataQuery);
            }
        }

        /// <summary>
        /// Each task-returning method hands the work to the thread pool; exceptions surface only
        /// when the caller waits on or inspects the returned task.
        /// </summary>
        public Task ChangeActivities()
        {
            return Task.Run(UpdateActivities);
        }

        public Task ChangeClientAgreements()
        {
            return Task.Run(UpdateClientAgreements);
        }

        /// <summary>
        /// The two updates use separate contexts and run concurrently; the caller should wait on
        /// both tasks.
        /// </summary>
        public Task[] ChangeMaterialFiles()
        {
            Task updateTask = Task.Run(UpdateMaterialFiles);
            Task updateTaskReceipts = Task.Run(UpdateMaterialFileReceipts);

            return new[] { updateTask, updateTaskReceipts };
        }

        public Task ChangeOperations()
        {
            return Task.Run(UpdateOperations);
        }

        public Task[] ChangeExternalProvidersAndExternalCredentials()
        {
            Task executeUpdateProviders = Task.Run(UpdateExternalProviders);
            Task executeUpdateCredentials = Task.Run(UpdateExternalCredentials);

            return new[] { executeUpdateProviders, executeUpdateCredentials };
        }

        public Task[] ChangeDigitalSignatures()
        {
            Task executeUpdateDigitalSignatureCaseFiles = Task.Run(UpdateDigitalSignatureCaseFiles);
            Task executeUpdateDigitalSignatureDocuments = Task.Run(UpdateDigitalSignatureDocuments);

            return new[] { executeUpdateDigitalSignatureCaseFiles, executeUpdateDigitalSignatureDocuments };
        }

        public Task SetIsAnonymizedSetting()
        {
            return Task.Run(CreateIsAnonymizedSetting);
        }

        /// <summary>
        /// The caller supplies the connection and must have it open. A missing row or a value that
        /// does not parse as a boolean reports false.
        /// </summary>
        public bool IsAlreadyAnonymized(SqlConnection sqlConnection)
        {
            var sqlCommand = new SqlCommand(SelectIsDbAnonymizedQuery, sqlConnection);
            string value = (string)sqlCommand.ExecuteScalar();

            if (bool.TryParse(value, out bool isAnonymized))
            {
                return isAnonymized;
            }

            return false;
        }

        /// <summary>
        /// Lazily loaded on first use and then cached for the instance, so later changes to the
        /// setting are not seen.
        /// </summary>
        public string DbCultureName
        {
            get { return dbCultureName ?? (dbCultureName = GetDbCultureName()); }
        }

        private string GetDbCultureName()
        {
            using (var context = GetDbContext())
            {
                var cultureNameSetting = context.Settings.FirstOrDefault(x => x.Key == "CultureName");

                if (cultureNameSetting != null)
                {
                    return cultureNameSetting.Value;
                }
            }

            // Fallback culture when the database has no CultureName setting.
            return "sv-SE";
        }

        public Task ChangeRespiteRequests()
        {
            return Task.Run(UpdateRespiteRequests);
        }

        /// <summary>
        /// Loads all requests, clears their XML and saves every 2000 changes, with a final save for
        /// the remainder; for 4500 rows saves happen at 2000, 4000 and then the last 500. The other
        /// Update methods below use the same pattern.
        /// </summary>
        private void UpdateRespiteRequests()
        {
            using (var context = GetDbContext())
            {
                var batchCount = 0;
                var requests = context.RespiteRequests.ToList();

                foreach (var request in requests)
                {
                    request.RequestXmlData = string.Empty;

                    batchCount++;
                    if (batchCount == 2000)
                    {
                        context.SaveChanges();
                        batchCount = 0;
                    }
                }

                context.SaveChanges();
            }
        }

        public Task[] ChangeCustomFields()
        {
            var executeCustomFieldValuesUpdate = Task.Run(UpdateCustomFieldValues);
            var executeCustomFieldsUpdate = Task.Run(UpdateCustomFields);

            return new[] { executeCustomFieldValuesUpdate, executeCustomFieldsUpdate };
        }

        private void UpdateCustomFieldValues()
        {
            using (var context = GetDbContext())
            {
                var batchCount = 0;
                // Only non-empty text-type values are loaded, so blank values stay blank and other
                // field types are untouched.
                var customFieldTextValues = context.CustomFieldValues.Where(x =>
                    x.CustomFieldDefinition.CustomFieldTypeFk == (int)Cyvevia.Bureau.Data.Enums.CustomFieldTypeEnum.Text
                    && !string.IsNullOrEmpty(x.Value)).ToList();

                foreach (var customFieldTextValue in customFieldTextValues)
                {
                    // The value id keeps each replacement distinct, for example Value 77.
                    customFieldTextValue.Value = "Value " + customFieldTextValue.Id;

                    batchCount++;
                    if (batchCount == 2000)
                    {
                        context.SaveChanges();
                        batchCount = 0;
                    }
                }

                context.SaveChanges();
            }
        }

        /// <summary>
        /// The set-based update runs directly in the database; the save that follows has no tracked
        /// entities to write.
        /// </summary>
        private void UpdateCustomFields()
        {
            using (var context = GetDbContext())
            {
                context.DbContext.Database.ExecuteSqlCommand(UpdateCustomFieldsQuery);

                context.SaveChanges();
            }
        }

        private void UpdateDigitalSignatureCaseFiles()
        {
            using (var context = GetDbContext())
            {
                var batchCount = 0;
                var caseFiles = context.DigitalSignatureCaseFiles.ToList();

                foreach (var caseFile in caseFiles)
                {
                    caseFile.Title = $"Title {caseFile.Id}";
                    caseFile.MetaData = $"MetaData {caseFile.Id}";

                    batchCount++;
                    if (batchCount == 2000)
                    {
                        context.SaveChanges();
                        batchCount = 0;
                    }
                }

                context.SaveChanges();
            }
        }

        private void UpdateDigitalSignatureDocuments()
        {
            using (var context = GetDbContext())
            {
                var batchCount = 0;
                var documents = context.DigitalSignatureDocuments.ToList();

                foreach (var document in documents)
                {
                    document.Name = $"Name {document.Id}";
                    document.MetaData = $"MetaData {document.Id}";

                    batchCount++;
                    if (batchCount == 2000)
                    {
                        context.SaveChanges();
                        batchCount = 0;
                    }
                }

                context.SaveChanges();
            }
        }

        private void UpdateExternalProviders()
        {
            using (var context = GetDbContext())
            {
                var batchCount = 0;
                var externalProviders = context.ExternalProviders.ToList();

                foreach (var externalProvider in externalProviders)
                {
                    externalProvider.Name = $"Name {externalProvider.Id}";
                    externalProvider.Url = $"URL {externalProvider.Id}";

                    batchCount++;
                    if (batchCount == 2000)
                    {
                        context.SaveChanges();
                        batchCount = 0;
                    }
                }

                context.SaveChanges();
            }
        }

        private void UpdateExternalCredentials()
        {
            using (var context = GetDbContext())
            {
                var batchCount = 0;
                var externalCredentials = context.ExternalCredentials.ToList();

                foreach (var externalCredential in externalCredentials)
                {
                    externalCredential.Username = $"UserName {externalCredential.Id}";
                    externalCredential.Password = $"Password {externalCredential.Id}";

                    batchCount++;
                    if (batchCount == 2000)
                    {
                        context.SaveChanges();
                        batchCount = 0;
                    }
                }

                context.SaveChanges();
            }
        }

        private void UpdateOperations()
        {
            using (var context = GetDbContext())
            {
                var batchCount = 0;
                // Comments that are already empty are filtered out in the query, so only rows that
                // change are loaded.
                var operations = context.OperationBases.Where(x => !string.IsNullOrEmpty(x.Comment)).ToList();

                foreach (var operation in operations)
                {
                    operation.Comment = string.Empty;

                    batchCount++;
                    if (batchCount == 2000)
                    {
                        context.SaveChanges();
                        batchCount = 0;
                    }
                }

                context.SaveChanges();
            }
        }

        private void UpdateActivities()
        {
            using (var context = GetDbContext())
            {
                var batchCount = 0;
                var activities = context.Activities.ToList();

                foreach (var activity in activities)
                {
                    activity.Subject = $"Activity subject {activity.Id}";
                    activity.Text = $"Activity text {activity.Id}";

                    batchCount++;
                    if (batchCount == 2000)
                    {
                        context.SaveChanges();
                        batchCount = 0;
                    }
                }

                context.SaveChanges();
            }
        }

        private void UpdateClientAgreements()
        {
            using (var context = GetDbContext())
            {
                var batchCount = 0;
                var clientAgreements = context.ClientAgreements.ToList();

                foreach (var clientAgreement in clientAgreements)
                {
                    clientAgreement.Title = $"Title {clientAgreement.Id}";

                    // An empty IssuedBy stays empty; Title and Description are always replaced.
                    if (!string.IsNullOrEmpty(clientAgreement.IssuedBy))
                    {
                        clientAgreement.IssuedBy = $"Issued by {clientAgreement.Id}";
                    }

                    clientAgreement.Description = $"ClientAgreements Description {clientAgreement.Id}";

                    batchCount++;
                    if (batchCount == 2000)
                    {
                        context.SaveChanges();
                        batchCount = 0;
                    }
                }

                context.SaveChanges();
            }
        }

        private void UpdateMaterialFiles()
        {
            using (var context = GetDbContext())
            {
                var batchCount = 0;
                var materialFiles = context.MaterialFiles.ToList();

                foreach (var materialFile in materialFiles)
                {
                    materialFile.ReceivedFrom = $"ReceivedFrom {materialFile.Id}";
                    materialFile.ReturnedTo = $"ReturnedTo {materialFile.Id}";
                    materialFile.Description = $"MaterialFile Description {materialFile.Id}";

                    batchCount++;
                    if (batchCount == 2000)
                    {
                        context.SaveChanges();
                        batchCount = 0;
                    }
                }

                context.SaveChanges();
            }
        }

        private void UpdateMaterialFileReceipts()
        {
            using (var context = GetDbContext())
            {
                var batchCount = 0;
                var materialFileReceipts = context.MaterialFileReceipt.ToList();

                foreach (var materialFileReceipt in materialFileReceipts)
                {
                    materialFileReceipt.Comment = $"MaterialFileReceipt {materialFileReceipt.Id}";

                    batchCount++;
                    if (batchCount == 2000)
                    {
                        context.SaveChanges();
                        batchCount = 0;
                    }
                }

                context.SaveChanges();
            }
        }

        /// <summary>
        /// Writes the literal "True", which IsAlreadyAnonymized parses with bool.TryParse.
        /// </summary>
        private void CreateIsAnonymizedSetting()
        {
            using (var context = GetDbContext())
            {
                var settingFacade = container.Resolve<ISettingDbFacade>();
                settingFacade.Set(null, SettingKeys.IsDbAnonymized, "True", context);

                context.SaveChanges();
            }
        }

        /// <summary>
        /// Anonymizes one page of people, reports progress about every 150 people and saves once at
        /// the end, so an exception anywhere before the save leaves the whole page unsaved.
        /// </summary>
        private void ProcessPeopleBatch(int batch, int totalBatches, AnonymizationProgress progress, string cityName, string stubCompanyName)
        {
            // Starts at 1 and is bumped after each person, so it runs one ahead of the number of
            // people already handled.
            int index = 1;

            try
            {

                // Opened with automatic change detection and lazy loading switched off for the
                // large page.
                using (var context = GetDbContext(true))
                {
                    // A stable order on Id keeps Skip and Take from returning overlapping or
                    // missing people between batches.
                    var orderedPeople = context.People.OrderBy(p => p.Id);

                    int percentage = 0;
                    // Batch 2 with BatchLength 15000 skips 30000 people and takes the next 15000.
                    var pagedPeople = orderedPeople.Skip(BatchLength * batch).Take(BatchLength);

                    double step = 150;
                    foreach (Person person in pagedPeople)
                    {
                        person.ClientNumber = person.Id.ToString();
                        // Administrators and private persons keep a personal name; everyone else
                        // is turned into a company.
                        if (person.IsAdministrator || person.PersonTypeFk == privatePersonEnum)
                        {
                            // The person with Id 1 keeps its first and last name, while its other
                            // fields are still replaced.
                            if (person.Id != 1)
                            {
                                // Appending the id keeps generated names distinct even when the
                                // generator repeats a name.
                                person.FirstName = personNamesGenerator.GetFirstName() + person.Id;
                                person.LastName = personNamesGenerator.GetLastName() + person.Id;
                            }

                            person.CompanyName = null;
                        }
                        else
                        {
                            person.FirstName = person.LastName = null;
                            // For example sv-SE and Id 42 give Bolag 42, since the stub ends with
                            // a space.
                            person.CompanyName = stubCompanyName + person.Id;
                        }

                        if (!string.IsNullOrEmpty(person.Phone1))
                        {
                            person.Phone1 = GetNextPhoneNumber();
                        }
                        if (!string.IsNullOrEmpty(person.Phone2))
                        {
                            person.Phone2 = GetNextPhoneNumber();
                        }
                        if (!string.IsNullOrEmpty(person.Phone3))
                        {
                            person.Phone3 = GetNextPhoneNumber();
                        }

                        if (!string.IsNullOrEmpty(person.Url))
                        {
                            person.Url = $"www.{person.Id}.company.com";
                        }

                        // The stub depends on the person's role, so with Id 5 a client's Email2
                        // becomes client5.2 at the placeholder domain and a person with no role
                        // gets just 5.2.
                        string stub = GetEmailStub(person);
                        if (!string.IsNullOrEmpty(person.Email))
                        {
                            person.Email = $"{stub}{person.Id}@company.com";
                        }
                        if (!string.IsNullOrEmpty(person.Email2))
                        {
                            person.Email2 = $"{stub}{person.Id}.2@company.com";
                        }
                        if (!string.IsNullOrEmpty(person.EmailInvoice))
                        {
                            person.EmailInvoice = $"{stub}{person.Id}.invoice@company.com";
                        }

                        // Runs after the names are replaced, so the initials come from the
                        // generated names.
                        if (person.IsAdministrator && !string.IsNullOrEmpty(person.Signature) && person.Id != 1)
                        {
                            numberOfUsers++;
                            // Uppercase initials plus the running user count: generated names
                            // Anna7 and Berg7 as the third such user give AB3.
                            person.Signature = string.Format("{0}{1}{2}", person.FirstName[0].ToString().ToUpper(), person.LastName[0].ToString().ToUpper(), numberOfUsers);
                            // The lowercase signature is hashed as the new password, so AB3 gets
                            // the hash of ab3.
                            person.Password = getHashedStringTask.Do(person.Signature.ToLower());
                        }
                        person.Comment = string.Empty;
                        // A fresh SSN is drawn for the person's type whether or not the old one
                        // was empty.
                        person.Ssn = SsnRandomizer.RandomPersonSsn(person.PersonTypeEnum);

                        index++;
                        // Each pass adds one percent and moves the threshold on by 150: at the
                        // 150th person index reaches 151 and the percentage becomes 1, and the
                        // last of 15000 people brings it to 100.
                        if (index > step)
                        {
                            while (index > step)
                            {
                                percentage++;
                                step += 150;
                            }

                            progress.ProgressText.Value = $"People: batch {batch + 1} of {totalBatches}, {percentage}%";
                        }
                    }

                    progress.ProgressText.Value = $"Saving people for batch {batch + 1} of {totalBatches}...";
                    context.SaveChanges();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show($"[Error for ProcessPeopleBatch]: {exception.Message}; \n\n [Stacktrace]: {exception.StackTrace}","Error for ProcessPeopleBatch");
            }
        }

        /// <summary>
        /// Checks the roles in a fixed order, so a person flagged as both client and administrator
        /// gets client.
        /// </summary>
        private string GetEmailStub(Person person)
        {
            if (person.IsClient)
            {
                return "client";
            }

            if (person.IsOfficial)
            {
                return "role";
            }

            if (person.IsAdministrator)
            {
                return "user";
            }

            if (person.IsPartner)
            {
                return "partner";
            }

            // Company or other
            return string.Empty;
        }

        private string GetNextPhoneNumber()
        {
            // The counter is pre-incremented and padded to eight digits, so the first call ends in
            // 00000001 and the next in 00000002.
            return $"+46-(0)304-33{++phonesAmount:00000000}";
        }

        /// <summary>
        /// Public and static so other code can build the transit path for a culture; any culture
        /// other than the three listed throws.
        /// </summary>
        public static string GetTransitFolderName(string cultureName)
        {
            switch (cultureName)
            {
                case "sv-SE":
                    return "Inkommande dokument";

                case "nb-NO":
                    return "Innkommende dokument";

                case "da-DK":
                    return "Indkomne dokumenter";

                default:
                    throw new NotImplementedException(nameof(GetTransitFolderName));
            }
        }

        private string GetCityName(string cultureName)
        {
            switch (cultureName)
            {
                case "sv-SE":
                    return "Göteborg";

                case "nb-NO":
                    return "Oslo";

                case "da-DK":
                    return "Århus";

                default:
                    throw new NotImplementedException(nameof(GetCityName));
            }
        }

        private string GetStubCompanyName(string cultureName)
        {
            switch (cultureName)
            {
                case "sv-SE":
                    return "Bolag ";

                case "nb-NO":
                    return "Selskap ";

                case "da-DK":
                    return "Selskab ";

                default:
                    throw new NotImplementedException(nameof(GetStubCompanyName));
            }
        }

        /// <summary>
        /// The caller owns and must dispose the returned context; every call resolves it from the
        /// container and sets the long command timeout.
        /// </summary>
        private IBureauDbContext GetDbContext(bool disableTracking = false)
        {
            var context = container.Resolve<IBureauDbContext>();
            context.DbContext.Database.CommandTimeout = CommandTimeout;

            // Only ProcessPeopleBatch asks for this, to lighten the context while it changes a
            // large page of entities.
            if (disableTracking)
            {
                context.DbContext.Configuration.AutoDetectChangesEnabled = false;
                context.DbContext.Configuration.LazyLoadingEnabled = false;
            }

            return context;
        }
    }
}
