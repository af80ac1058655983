/*
 * Gives the member names of a digital signature document as string constants and wraps the
 * PascalCase ones in WPF PropertyPath objects. Stored values pair an underscore-prefixed name with
 * a PascalCase one, while the parent case file, the document's full path and its signers get a
 * PascalCase name only. Every getter builds a fresh PropertyPath from its constant, so a binding
 * resolves whatever text the constant holds.
 */
namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
    public static class DigitalSignatureDocumentMetadata
    {
        public const string _id = "_id";
        public const string Id = "Id";
        public const string _externaApplicationIdentity = "_externaApplicationIdentity";
        public const string ExternaApplicationIdentity = "ExternaApplicationIdentity";
        public const string _caseFileFk = "_caseFileFk";
        public const string CaseFileFk = "CaseFileFk";
        public const string _name = "_name";
        public const string Name = "Name";
        public const string _statusFk = "_statusFk";
        public const string StatusFk = "StatusFk";
        public const string _createdOn = "_createdOn";
        public const string CreatedOn = "CreatedOn";
        public const string _metaData = "_metaData";
        public const string MetaData = "MetaData";
        public const string _concurrencyTracking = "_concurrencyTracking";
        public const string ConcurrencyTracking = "ConcurrencyTracking";
        public const string _externalAppDocumentTypeId = "_externalAppDocumentTypeId";
        public const string ExternalAppDocumentTypeId = "ExternalAppDocumentTypeId";
        /// <summary>
        /// The same text appears as DigitalSignatureCaseFile among the signer names, so documents
        /// and signers refer to their parent case file by one shared name.
        /// </summary>
        public const string DigitalSignatureCaseFile = "DigitalSignatureCaseFile";
        public const string DocumentFullPath = "DocumentFullPath";
        public const string Signers = "Signers";
        
        /// <summary>
        /// A new PropertyPath is built on each read; NamePath, for example, gives a one-step path
        /// over the text Name.
        /// </summary>
        public static System.Windows.PropertyPath IdPath { get { return new System.Windows.PropertyPath(Id);} }
        public static System.Windows.PropertyPath ExternaApplicationIdentityPath { get { return new System.Windows.PropertyPath(ExternaApplicationIdentity);} }
        public static System.Windows.PropertyPath CaseFileFkPath { get { return new System.Windows.PropertyPath(CaseFileFk);} }
        public static System.Windows.PropertyPath NamePath { get { return new System.Windows.PropertyPath(Name);} }
        public static System.Windows.PropertyPath StatusFkPath { get { return new System.Windows.PropertyPath(StatusFk);} }
        public static System.Windows.PropertyPath CreatedOnPath { get { return new System.Windows.PropertyPath(CreatedOn);} }
        public static System.Windows.PropertyPath MetaDataPath { get { return new System.Windows.PropertyPath(MetaData);} }
        public static System.Windows.PropertyPath ConcurrencyTrackingPath { get { return new System.Windows.PropertyPath(ConcurrencyTracking);} }
        public static System.Windows.PropertyPath ExternalAppDocumentTypeIdPath { get { return new System.Windows.PropertyPath(ExternalAppDocumentTypeId);} }
        public static System.Windows.PropertyPath DigitalSignatureCaseFilePath { get { return new System.Windows.PropertyPath(DigitalSignatureCaseFile);} }
        /// <summary>
        /// The doubled word comes from every getter being named after its constant plus Path; the
        /// PropertyPath itself holds just the text DocumentFullPath.
        /// </summary>
        public static System.Windows.PropertyPath DocumentFullPathPath { get { return new System.Windows.PropertyPath(DocumentFullPath);} }
        public static System.Windows.PropertyPath SignersPath { get { return new System.Windows.PropertyPath(Signers);} }
        
    }
  
     
     
}
