/*
 * Lists the member names of a digital signature signer as string constants and wraps the
 * PascalCase ones in WPF PropertyPath objects. The keys and the tracking value pair an
 * underscore-prefixed name with a PascalCase one. The linked person, official type and case file,
 * along with the signer name, email, selection, validity and roles, get a PascalCase name only.
 * Each getter turns one constant into a new PropertyPath when it is read.
 */
namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
    public static class DigitalSignatureSignerMetadata
    {
        public const string _id = "_id";
        public const string Id = "Id";
        public const string _personFk = "_personFk";
        public const string PersonFk = "PersonFk";
        public const string _concurrencyTracking = "_concurrencyTracking";
        public const string ConcurrencyTracking = "ConcurrencyTracking";
        public const string _officialTypeFk = "_officialTypeFk";
        public const string OfficialTypeFk = "OfficialTypeFk";
        public const string _externalApplicationSignerTypeIds = "_externalApplicationSignerTypeIds";
        public const string ExternalApplicationSignerTypeIds = "ExternalApplicationSignerTypeIds";
        public const string _caseFileFk = "_caseFileFk";
        public const string CaseFileFk = "CaseFileFk";
        /// <summary>
        /// None of the names from Person onward has an underscore partner, and every one of them
        /// has a Path getter below.
        /// </summary>
        public const string Person = "Person";
        public const string OfficialType = "OfficialType";
        public const string DigitalSignatureCaseFile = "DigitalSignatureCaseFile";
        public const string SignerName = "SignerName";
        public const string SignerEmail = "SignerEmail";
        public const string IsSelected = "IsSelected";
        public const string IsValid = "IsValid";
        public const string Roles = "Roles";

        /// <summary>
        /// The getters build a new PropertyPath per read; CaseFileFkPath, for example, wraps the
        /// text CaseFileFk.
        /// </summary>
        public static System.Windows.PropertyPath IdPath { get { return new System.Windows.PropertyPath(Id);} }
        public static System.Windows.PropertyPath PersonFkPath { get { return new System.Windows.PropertyPath(PersonFk);} }
        public static System.Windows.PropertyPath ConcurrencyTrackingPath { get { return new System.Windows.PropertyPath(ConcurrencyTracking);} }
        public static System.Windows.PropertyPath OfficialTypeFkPath { get { return new System.Windows.PropertyPath(OfficialTypeFk);} }
        public static System.Windows.PropertyPath ExternalApplicationSignerTypeIdsPath { get { return new System.Windows.PropertyPath(ExternalApplicationSignerTypeIds);} }
        public static System.Windows.PropertyPath CaseFileFkPath { get { return new System.Windows.PropertyPath(CaseFileFk);} }
        /// <summary>
        /// These three getters qualify the constant with the class name. Inside this class that
        /// resolves to the same constant a bare name would, so the result matches the unqualified
        /// style the other getters use.
        /// </summary>
        public static System.Windows.PropertyPath PersonPath { get { return new System.Windows.PropertyPath(DigitalSignatureSignerMetadata.Person);} }
        public static System.Windows.PropertyPath OfficialTypePath { get { return new System.Windows.PropertyPath(DigitalSignatureSignerMetadata.OfficialType);} }
        public static System.Windows.PropertyPath DigitalSignatureCaseFilePath { get { return new System.Windows.PropertyPath(DigitalSignatureSignerMetadata.DigitalSignatureCaseFile);} }
        public static System.Windows.PropertyPath SignerNamePath { get { return new System.Windows.PropertyPath(SignerName);} }
        public static System.Windows.PropertyPath SignerEmailPath { get { return new System.Windows.PropertyPath(SignerEmail);} }
        public static System.Windows.PropertyPath IsSelectedPath { get { return new System.Windows.PropertyPath(IsSelected);} }
        public static System.Windows.PropertyPath IsValidPath { get { return new System.Windows.PropertyPath(IsValid);} }
        public static System.Windows.PropertyPath RolesPath { get { return new System.Windows.PropertyPath(Roles);} }
        
      
    }
}
