/*
 * Overwrites personal and free-text data in a time-tracking database using a fixed set of SQL
 * UPDATE statements. Several of them copy replacement values from a second (bureau) database,
 * joined through its ExternalGuid and Person tables. Both Do overloads end in the private
 * iterator, which formats each statement with the escaped time database name as {0} and the bureau
 * name as {1}. It starts every statement through one shared RunQueryTask and hands the tasks to
 * Task.WhenAll, so no statement waits for another and their completion order is not fixed.
 */
using Cyvevia.Bureau.Base.Services.DbConnection.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Services.Backups.Impl;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Cyvevia.Bureau.Base.Services.Anonymization.Tasks.Impl
{
    public class TimeViewDbAnonymizationTask
    {
        private IAnonymizerService anonymizerService;

        /// <summary>
        /// Customer rows take codes, names, phone and address values from the matched bureau person
        /// and address. Because the comma joins are inner joins, customers without matching
        /// ExternalGuid, Person and Addresses rows stay unchanged. In the format string '{{' yields
        /// a literal brace, so the compared guid is the CustomerId wrapped in braces, e.g. '{' + id
        /// + '}'.
        /// </summary>
        private const string UpdateCustomers = @"
UPDATE [{0}].[dbo].[Customer]
SET [CustomerCode] = [ClientNumber] 
	,[CustomerName] = ISNULL([CompanyName], [FirstName] + ' ' + [LastName])  
	,[CVR] = [SSN]
	,[InvoiceEmail] = [EmailInvoice]
	,[Phone] = [Phone1]
	,[OtherPhone] = [Phone2]
	,[MobilePhone] = [Phone3]
	,[Webpage] = [Url]
	,[Address_City] = a.[City]
	,[Address_CoName] = a.[Address1]
	,[Address_Street] = a.[Address2]
	,[Address_Zipcode] = a.[PostalCode]
	,[Comments]='Anonymized'
    ,[Fax] = 'Anonymized'
    ,[MailDomain] = 'Anonymized'
    ,[OtherContactInfo] = 'Anonymized'
    ,[Address_Postbox] = 'Anonymized'
    ,[Address_Country] = 'Anonymized'
    ,[ForeignDebitorSystemIdentification] = 'Anonymized'
    ,[TastSelvKode] = 'Anonymized'
    ,[LostReason] = 'Anonymized'
    ,[RecommendedBy] = 'Anonymized'
	,[AutomaticInvoiceRecurrencePattern] = NULL
FROM [{0}].[dbo].[Customer] c,
	[{1}].[dbo].[Person] p,
	[{1}].[dbo].[ExternalGuid] e,
	[{1}].[dbo].[Addresses] a
WHERE p.[Id] = e.Fk 
	AND e.[ExternalGuidTypeFk] = 2 
	AND e.[Guid] = '{{' + CONVERT(varchar(50), c.[CustomerId]) + '}}' 
	AND a.[PersonFk] = p.[Id] 
	AND a.[AddressTypeFk] = 3";

        /// <summary>
        /// Users are matched by UserId in braces the same way; AD fields are filled from the
        /// Signature and Password columns and names from the bureau person.
        /// </summary>
        private const string UpdateUsers = @"
UPDATE [{0}].[dbo].[Res_Users]
SET [ADUsername] = [Signature],
	[AdSID] = [Signature],
	[ADLDAPPath] = [Password],
	[FirstName] = p.[FirstName],
	[Lastname] = p.[LastName]
FROM [{0}].[dbo].[Res_Users] u,
	[{1}].[dbo].[Person] p,
	[{1}].[dbo].[ExternalGuid] e
WHERE p.[Id] = e.Fk 
	AND e.[ExternalGuidTypeFk] = 2 
	AND e.[Guid] = '{{' + CONVERT(varchar(50), u.[UserId]) + '}}'";

        /// <summary>
        /// A group name becomes signature, dash, first and last name of the person whose
        /// ExternalGuid wraps the GroupId; signature X with names A and B gives 'X - A B'.
        /// </summary>
        private const string UpdateUserGroups = @"
UPDATE [{0}].[dbo].[Res_Groups]
SET [GroupName] = p.Signature + ' - ' + p.FirstName + ' ' + p.LastName
FROM [{0}].[dbo].[Res_Groups] g
INNER JOIN [{1}].[dbo].[ExternalGuid] eg ON eg.[Guid] = '{{' + CONVERT(varchar(50), g.[GroupId]) + '}}'
INNER JOIN [{1}].[dbo].[Person] p ON p.[Id] = eg.Fk
WHERE eg.[ExternalGuidTypeFk] = 2;";

        /// <summary>
        /// There is no WHERE clause, so every invoice row gets the literal text and has its blob
        /// and XML columns cleared.
        /// </summary>
        private const string UpdateInvoices = @"
UPDATE [{0}].[dbo].[Invoice]
   SET 
      [Text] = 'Anonymized'
      ,[DispatchAddress_CustomerName] = 'Anonymized'
      ,[DispatchAddress_CoName] = 'Anonymized'
      ,[DispatchAddress_Street] = 'Anonymized'
      ,[DispatchAddress_City] = 'Anonymized'
      ,[DispatchAddress_Postbox] = 'Anonymized'
      ,[DispatchAddress_Zipcode] = 'Anonymized'
      ,[DispatchAddress_Country] = 'Anonymized'
      ,[DispatchAddress_AttentionName] = 'Anonymized'
      ,[HardCopyBlob] = null
      ,[OioXML] = null";

        /// <summary>
        /// Like invoices, this update touches every row in the table.
        /// </summary>
        private const string UpdateInvoiceLines = @"
UPDATE [{0}].[dbo].[InvoiceLine]
SET [Text] = 'Anonymized'
	,[Comment] = 'Anonymized'";

        private const string UpdateTimeRegistrations = @"
UPDATE [{0}].[dbo].[TimeReg_TimeReg]
SET Comment = 'Anonymized'
      ,[InvoiceExpenceText] = 'Anonymized'
      ,[TransportPurpose] = 'Anonymized'
      ,[TransportRoute] = 'Anonymized'
      ,[RegulationText] = 'Anonymized'";

        private const string UpdateTasks = @"
UPDATE [{0}].[dbo].[Task_Tasks]
   SET [CaseWareArchiveFileName] = 'Anonymized'";

        /// <summary>
        /// Each customer's primary contact takes the name of the official with the lowest
        /// OfficialFk among ClientOfficial rows under the customer's person whose type lies between
        /// 62 and 64. If no such row exists, the subquery is NULL, nothing matches and the contact
        /// keeps its values.
        /// </summary>
        private const string UpdateContacts = @"
UPDATE [{0}].[dbo].[Contact]
   SET [Firstname] = pofficial.[FirstName]
      ,[Lastname] = pofficial.[LastName]
      ,[JobTitle] = 'Anonymized'
      ,[DirectPhone] = 'Anonymized'
      ,[MobilePhone] = 'Anonymized'
      ,[EmailAddress] = 'Anonymized'
      ,[OtherPhone] = 'Anonymized'
      ,[PrivatePhone] = 'Anonymized'
      ,[PrivateMobilePhone] = 'Anonymized'
      ,[Address_CoName] = 'Anonymized'
      ,[Address_2ndName] = 'Anonymized'
      ,[Address_Street] = 'Anonymized'
      ,[Address_City] = 'Anonymized'
      ,[Address_Zipcode] = 'Anonymized'
      ,[Address_Country] = 'Anonymized'
      ,[Cpr] = 'Anonymized'
      ,[CprSpouse] = 'Anonymized'
      ,[Comments] = 'Anonymized'
      ,[TastSelvKode] = 'Anonymized'
      ,[TastSelvKodeSpouse] = 'Anonymized'
FROM [{0}].[dbo].[Customer] c,
	[{0}].[dbo].[Contact] con,
	[{1}].[dbo].[Person] pclient,
	[{1}].[dbo].[ExternalGuid] eclient,
	[{1}].[dbo].[Person] pofficial
WHERE c.PrimaryContactId = con.ContactId
	AND pclient.[Id] = eclient.Fk 
	AND eclient.[ExternalGuidTypeFk] = 2 
	AND eclient.[Guid] = '{{' + CONVERT(varchar(50), c.[CustomerId]) + '}}'
    AND pofficial.[Id] = (
		SELECT MIN([OfficialFk]) FROM [{1}].[dbo].[ClientOfficial] co
		WHERE co.OfficialParentFk = pclient.Id
		AND co.OfficialTypeFk BETWEEN 62 AND 64)";

        public TimeViewDbAnonymizationTask(ISetupConfigurator configurator)
        {
            anonymizerService = configurator.Resolve<IAnonymizerService>();
        }

        /// <summary>
        /// Uses ds.DatabaseName as the time database and bureauDbName as the bureau database,
        /// escaping both; the returned task faults if any query task faults.
        /// </summary>
        public Task Do(DatabaseService ds, string bureauDbName)
        {
            var runQueryTask = new RunQueryTask(ds);

            // WhenAll enumerates the iterator, so each RunQueryAsync call is made here in yield
            // order without awaiting the previous one.
            return Task.WhenAll(AnonymizationsTasks(runQueryTask, EscapeName(bureauDbName), EscapeName(ds.DatabaseName)));
        }

        public Task Do(string instanceName, string timeviewDbName, string bureauDbName)
        {
            // Builds the connection service from instance and database name, then hands over to
            // the other overload.
            var ds = new DatabaseService(instanceName, timeviewDbName);

            return Do(ds, bureauDbName);
        }

        private static string EscapeName(string name)
        {
            // Doubling each ']' keeps a name valid inside [..] identifiers: 'a]b' becomes 'a]]b'.
            // A null name is returned unchanged.
            return name == null ? null : name.Replace("]", "]]");
        }

        /// <summary>
        /// The parameters come bureau first and time second, while the format strings put time at
        /// {0} and bureau at {1}.
        /// </summary>
        IEnumerable<Task> AnonymizationsTasks(RunQueryTask runQueryTask, string bureauDbName, string timeDbName)
        {
            yield return runQueryTask.RunQueryAsync(string.Format(UpdateCustomers, timeDbName, bureauDbName));
            yield return runQueryTask.RunQueryAsync(string.Format(UpdateUsers, timeDbName, bureauDbName));
            yield return runQueryTask.RunQueryAsync(string.Format(UpdateUserGroups, timeDbName, bureauDbName));
            // Statements that take no bureau argument reference only {0}.
            yield return runQueryTask.RunQueryAsync(string.Format(UpdateInvoices, timeDbName));
            yield return runQueryTask.RunQueryAsync(string.Format(UpdateInvoiceLines, timeDbName));
            yield return runQueryTask.RunQueryAsync(string.Format(UpdateTimeRegistrations, timeDbName));
            yield return runQueryTask.RunQueryAsync(string.Format(UpdateTasks, timeDbName));
            yield return runQueryTask.RunQueryAsync(string.Format(UpdateContacts, timeDbName, bureauDbName));
        }
    }
}
