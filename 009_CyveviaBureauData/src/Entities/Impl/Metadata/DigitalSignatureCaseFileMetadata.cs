/*
 * Gathers the member names of a digital signature case file as compile-time string constants and
 * wraps the PascalCase ones in WPF PropertyPath objects for data binding. Stored values get a pair
 * of names: an underscore-prefixed form beside a PascalCase form. Related objects and collections
 * get a PascalCase name alone, and a few further values pair a camelCase name with a PascalCase
 * one. Every Path getter builds its PropertyPath from one of these constants, so the constant is
 * the one place where a bound name is spelled.
 */
namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
   public static class DigitalSignatureCaseFileMetadata
    {
        /// <summary>
        /// OnInit has no Path getter below; it stays a plain name, unlike the PascalCase property
        /// names that are each wrapped in a PropertyPath.
        /// </summary>
        public const string OnInit = "OnInit";
        /// <summary>
        /// Underscore-prefixed names stay plain strings, and none of them is wrapped in a
        /// PropertyPath. Because all of these are const, any other assembly that reads them copies
        /// the value in when it is compiled, so a changed value here only reaches that assembly
        /// after it is rebuilt.
        /// </summary>
        public const string _id = "_id";
        public const string Id = "Id";
        public const string _externalApplicationIdentity = "_externalApplicationIdentity";
        public const string ExternalApplicationIdentity = "ExternaApplicationIdentity";
        public const string _clientFk = "_clientFk";
        public const string ClientFk = "ClientFk";
        public const string _title = "_title";
        public const string Title = "Title";
        public const string _metaData = "_metaData";
        public const string MetaData = "MetaData";
        public const string _sentOn = "_sentOn";
        public const string SentOn = "SentOn";
        public const string _expiredOn = "_expiredOn";
        public const string ExpiredOn = "ExpiredOn";
        public const string _createdOn = "_createdOn";
        public const string CreatedOn = "CreatedOn";
        public const string _createdBy = "_createdBy";
        public const string CreatedBy = "CreatedBy";
        public const string _updatedOn = "_updatedOn";
        public const string UpdatedOn = "UpdatedOn";
        public const string _updatedBy = "_updatedBy";
        public const string UpdatedBy = "UpdatedBy";
        public const string _statusFk = "_statusFk";
        public const string StatusFk = "StatusFk";
        public const string _concurrencyTracking = "_concurrencyTracking";
        public const string ConcurrencyTracking = "ConcurrencyTracking";
        public const string _externalApplicationCaseFileTypeId = "_externalApplicationCaseFileTypeId";
        public const string ExternalApplicationCaseFileTypeId = "ExternalApplicationCaseFileTypeId";
        /// <summary>
        /// The names from here through DigitalSignatureSigners have no underscore partner. They
        /// name the client, the two people linked to creation and update, and the document and
        /// signer collections, and each one gets its own Path getter.
        /// </summary>
        public const string Client = "Client";
        public const string PersonCreated = "PersonCreated";
        public const string PersonUpdated = "PersonUpdated";
        public const string DigitalSignatureDocuments = "DigitalSignatureDocuments";
        public const string DigitalSignatureSigners = "DigitalSignatureSigners";
        /// <summary>
        /// Each camelCase name below is followed by its PascalCase twin; as with the underscore
        /// names, only the PascalCase one is turned into a PropertyPath.
        /// </summary>
        public const string statusName = "statusName";
        public const string StatusName = "StatusName";
        public const string adminName = "adminName";
        public const string AdminName = "AdminName";
        public const string lastUpdatedAdminName = "lastUpdatedAdminName";
        public const string LastUpdatedAdminName = "LastUpdatedAdminName";
        public const string belongsToCurrentUserAndFileExistsInPenneo = "belongsToCurrentUserAndFileExistsInSmartSign";
        public const string BelongsToCurrentUserAndFileExistsInPenneo = "BelongsToCurrentUserAndFileExistsInPenneo";
        public const string belongsToCurrentUser = "belongsToCurrentUser";
        public const string BelongsToCurrentUser = "BelongsToCurrentUser";
        
        /// <summary>
        /// Each getter creates a new PropertyPath on every read, so two reads return distinct
        /// objects that should not be compared by reference. For example, IdPath yields a one-step
        /// path over the text Id. Nothing ties the string to a real property, so renaming a
        /// property leaves the path on the old name with no compile error.
        /// </summary>
        public static System.Windows.PropertyPath IdPath { get { return new System.Windows.PropertyPath(Id);} }
        public static System.Windows.PropertyPath ExternalApplicationIdentityPath { get { return new System.Windows.PropertyPath(ExternalApplicationIdentity);} }
        public static System.Windows.PropertyPath ClientFkPath { get { return new System.Windows.PropertyPath(ClientFk);} }
        public static System.Windows.PropertyPath TitlePath { get { return new System.Windows.PropertyPath(Title);} }
        public static System.Windows.PropertyPath MetaDataPath { get { return new System.Windows.PropertyPath(MetaData);} }
        public static System.Windows.PropertyPath SentOnPath { get { return new System.Windows.PropertyPath(SentOn);} }
        public static System.Windows.PropertyPath ExpiredOnPath { get { return new System.Windows.PropertyPath(ExpiredOn);} }
        public static System.Windows.PropertyPath CreatedOnPath { get { return new System.Windows.PropertyPath(CreatedOn);} }
        public static System.Windows.PropertyPath CreatedByPath { get { return new System.Windows.PropertyPath(CreatedBy);} }
        public static System.Windows.PropertyPath UpdatedOnPath { get { return new System.Windows.PropertyPath(UpdatedOn);} }
        public static System.Windows.PropertyPath UpdatedByPath { get { return new System.Windows.PropertyPath(UpdatedBy);} }
        public static System.Windows.PropertyPath StatusFkPath { get { return new System.Windows.PropertyPath(StatusFk);} }
        public static System.Windows.PropertyPath ConcurrencyTrackingPath { get { return new System.Windows.PropertyPath(ConcurrencyTracking);} }
        public static System.Windows.PropertyPath ExternalApplicationCaseFileTypeIdPath { get { return new System.Windows.PropertyPath(ExternalApplicationCaseFileTypeId);} }
        /// <summary>
        /// The Client, PersonCreated and PersonUpdated paths end at the related object itself.
        /// Reaching one of its members needs a longer path, such as a PropertyPath built from
        /// Client followed by a dot and the member name, which WPF path syntax reads as two steps.
        /// </summary>
        public static System.Windows.PropertyPath ClientPath { get { return new System.Windows.PropertyPath(Client);} }
        public static System.Windows.PropertyPath PersonCreatedPath { get { return new System.Windows.PropertyPath(PersonCreated);} }
        public static System.Windows.PropertyPath PersonUpdatedPath { get { return new System.Windows.PropertyPath(PersonUpdated);} }
        public static System.Windows.PropertyPath DigitalSignatureDocumentsPath { get { return new System.Windows.PropertyPath(DigitalSignatureDocuments);} }
        public static System.Windows.PropertyPath DigitalSignatureSignersPath { get { return new System.Windows.PropertyPath(DigitalSignatureSigners);} }
        public static System.Windows.PropertyPath StatusNamePath { get { return new System.Windows.PropertyPath(StatusName);} }
        public static System.Windows.PropertyPath AdminNamePath { get { return new System.Windows.PropertyPath(AdminName);} }
        public static System.Windows.PropertyPath LastUpdatedAdminNamePath { get { return new System.Windows.PropertyPath(LastUpdatedAdminName);} }
        public static System.Windows.PropertyPath BelongsToCurrentUserAndFileExistsInPenneoPath { get { return new System.Windows.PropertyPath(BelongsToCurrentUserAndFileExistsInPenneo);} }
        public static System.Windows.PropertyPath BelongsToCurrentUserPath { get { return new System.Windows.PropertyPath(BelongsToCurrentUser);} }
    }
}
