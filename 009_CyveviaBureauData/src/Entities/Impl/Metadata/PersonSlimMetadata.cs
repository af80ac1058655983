/*
 * Names eight person fields (identifiers, name parts, a signature, a type key and two composed
 * full names) as string constants, each paired with a getter that builds a new WPF PropertyPath
 * from that constant on every read. Every path is a single property name with no dots or indexers,
 * so it resolves one property directly on the object it is applied to.
 */
namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata {
    using System.ComponentModel.DataAnnotations;
    using System.Windows;

    public static class PersonSlimMetadata {
        public const string Id = "Id";
        public const string FirstName = "FirstName";
        public const string LastName = "LastName";
        public const string CompanyName = "CompanyName";
        /// <summary>
        /// Signature has a twin with the same text in SlimPersonMetadata, kept as an independent
        /// constant.
        /// </summary>
        public const string Signature = "Signature";
        /// <summary>
        /// PersonTypeFk appears with the same text in SlimRespiteClientMetadata; the two constants
        /// are independent, so a rename must touch both.
        /// </summary>
        public const string PersonTypeFk = "PersonTypeFk";
        public const string ClientFullNameNoClientNumber = "ClientFullNameNoClientNumber";
        public const string AdministratorFullName = "AdministratorFullName";
        public static System.Windows.PropertyPath IdPath {
            get {
                return new System.Windows.PropertyPath(Id);
            }
        }
        public static System.Windows.PropertyPath FirstNamePath {
            get {
                return new System.Windows.PropertyPath(PersonSlimMetadata.FirstName);
            }
        }
        public static System.Windows.PropertyPath LastNamePath {
            get {
                return new System.Windows.PropertyPath(PersonSlimMetadata.LastName);
            }
        }
        public static System.Windows.PropertyPath CompanyNamePath {
            get {
                return new System.Windows.PropertyPath(PersonSlimMetadata.CompanyName);
            }
        }
        public static System.Windows.PropertyPath SignaturePath {
            get {
                return new System.Windows.PropertyPath(Signature);
            }
        }
        public static System.Windows.PropertyPath PersonTypeFkPath {
            get {
                return new System.Windows.PropertyPath(PersonTypeFk);
            }
        }
        public static PropertyPath ClientFullNameNoClientNumberPath {
            get {
                return new System.Windows.PropertyPath(PersonSlimMetadata.ClientFullNameNoClientNumber);
            }
        }
        public static System.Windows.PropertyPath AdministratorFullNamePath {
            get {
                return new System.Windows.PropertyPath(PersonSlimMetadata.AdministratorFullName);
            }
        }
    }
}
