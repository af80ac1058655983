/*
 * Collects seventeen respite-client field names as string constants and gives fifteen of them a
 * WPF PropertyPath getter; IsPrivatePersonType and GetFullName are names only. Each getter builds
 * a new PropertyPath from its constant on every read, and naming the constant plainly or through
 * the class name refers to the same field. The names cover client identity, administrator,
 * electronic filing flags, respite type key and name, personal and company names, a person type
 * key, a composed full name and a request field.
 */
namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata {
    using System.ComponentModel.DataAnnotations;
    using System.Windows;

    public static class SlimRespiteClientMetadata {
        public const string ClientId = "ClientId";
        /// <summary>
        /// Ssn uses a lower-case sn, unlike SSN in SlimPersonMetadata, so paths from the two
        /// classes carry different text.
        /// </summary>
        public const string Ssn = "Ssn";
        public const string ClientNumber = "ClientNumber";
        /// <summary>
        /// AdministratorId and AdministratorName use the full word, unlike AdminId and AdminName in
        /// SlimOfficialMetadata.
        /// </summary>
        public const string AdministratorId = "AdministratorId";
        public const string AdministratorName = "AdministratorName";
        public const string ElectronicInk = "ElectronicInk";
        public const string ElectronicTaxReturn = "ElectronicTaxReturn";
        /// <summary>
        /// RespiteTypeFk and RespiteTypeName each get their own path, so the key and the name can
        /// be bound separately.
        /// </summary>
        public const string RespiteTypeFk = "RespiteTypeFk";
        public const string RespiteTypeName = "RespiteTypeName";
        public const string FirstName = "FirstName";
        public const string LastName = "LastName";
        public const string CompanyName = "CompanyName";
        public const string PersonTypeFk = "PersonTypeFk";
        public const string IsPrivatePersonType = "IsPrivatePersonType";
        /// <summary>
        /// FullNameWithCompanyFallback is a single property name; any fallback from the person name
        /// to the company name happens in the bound type, not in this class.
        /// </summary>
        public const string FullNameWithCompanyFallback = "FullNameWithCompanyFallback";
        public const string RespiteRequest = "RespiteRequest";
        /// <summary>
        /// GetFullName has no path getter, but as a const it can still be passed wherever a
        /// compile-time string is required.
        /// </summary>
        public const string GetFullName = "GetFullName";
        public static System.Windows.PropertyPath ClientIdPath {
            get {
                return new System.Windows.PropertyPath(ClientId);
            }
        }
        public static System.Windows.PropertyPath SsnPath {
            get {
                return new System.Windows.PropertyPath(Ssn);
            }
        }
        public static System.Windows.PropertyPath ClientNumberPath {
            get {
                return new System.Windows.PropertyPath(ClientNumber);
            }
        }
        public static System.Windows.PropertyPath AdministratorIdPath {
            get {
                return new System.Windows.PropertyPath(AdministratorId);
            }
        }
        public static System.Windows.PropertyPath AdministratorNamePath {
            get {
                return new System.Windows.PropertyPath(AdministratorName);
            }
        }
        public static System.Windows.PropertyPath ElectronicInkPath {
            get {
                return new System.Windows.PropertyPath(ElectronicInk);
            }
        }
        public static System.Windows.PropertyPath ElectronicTaxReturnPath {
            get {
                return new System.Windows.PropertyPath(ElectronicTaxReturn);
            }
        }
        public static System.Windows.PropertyPath RespiteTypeFkPath {
            get {
                return new System.Windows.PropertyPath(SlimRespiteClientMetadata.RespiteTypeFk);
            }
        }
        public static System.Windows.PropertyPath RespiteTypeNamePath {
            get {
                return new System.Windows.PropertyPath(SlimRespiteClientMetadata.RespiteTypeName);
            }
        }
        public static System.Windows.PropertyPath FirstNamePath {
            get {
                return new System.Windows.PropertyPath(FirstName);
            }
        }
        public static System.Windows.PropertyPath LastNamePath {
            get {
                return new System.Windows.PropertyPath(SlimRespiteClientMetadata.LastName);
            }
        }
        public static System.Windows.PropertyPath CompanyNamePath {
            get {
                return new System.Windows.PropertyPath(SlimRespiteClientMetadata.CompanyName);
            }
        }
        public static System.Windows.PropertyPath PersonTypeFkPath {
            get {
                return new System.Windows.PropertyPath(SlimRespiteClientMetadata.PersonTypeFk);
            }
        }
        public static System.Windows.PropertyPath FullNameWithCompanyFallbackPath {
            get {
                return new System.Windows.PropertyPath(SlimRespiteClientMetadata.FullNameWithCompanyFallback);
            }
        }
        public static System.Windows.PropertyPath RespiteRequestPath {
            get {
                return new System.Windows.PropertyPath(SlimRespiteClientMetadata.RespiteRequest);
            }
        }
    }
}
