/*
 * Exposes ten person fields as string constants and as WPF PropertyPath getters: id, SSN, name,
 * office, signature, client number, three email fields and a time-tracking flag. Each getter
 * allocates a new path from its constant and caches nothing, so two reads of the same getter yield
 * two separate objects with equal path text.
 */
namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata {
    using System.ComponentModel.DataAnnotations;
    using System.Windows;

    public static class SlimPersonMetadata {
        public const string Id = "Id";
        /// <summary>
        /// SSN is upper-case here, while SlimRespiteClientMetadata uses Ssn; these are different
        /// strings, and each path carries its case exactly as written.
        /// </summary>
        public const string SSN = "SSN";
        public const string Name = "Name";
        public const string OfficeName = "OfficeName";
        public const string Signature = "Signature";
        /// <summary>
        /// ClientNumber has the same text in SlimRespiteClientMetadata, kept as a separate
        /// constant.
        /// </summary>
        public const string ClientNumber = "ClientNumber";
        /// <summary>
        /// Email, Email2 and EmailInvoice are three distinct names, and each path targets exactly
        /// one of them.
        /// </summary>
        public const string Email = "Email";
        public const string Email2 = "Email2";
        public const string EmailInvoice = "EmailInvoice";
        public const string IsTimeTracked = "IsTimeTracked";
        public static System.Windows.PropertyPath IdPath {
            get {
                return new System.Windows.PropertyPath(Id);
            }
        }
        public static System.Windows.PropertyPath SSNPath {
            get {
                return new System.Windows.PropertyPath(SlimPersonMetadata.SSN);
            }
        }
        public static System.Windows.PropertyPath NamePath {
            get {
                return new System.Windows.PropertyPath(SlimPersonMetadata.Name);
            }
        }
        public static System.Windows.PropertyPath OfficeNamePath {
            get {
                return new System.Windows.PropertyPath(SlimPersonMetadata.OfficeName);
            }
        }
        public static System.Windows.PropertyPath SignaturePath {
            get {
                return new System.Windows.PropertyPath(Signature);
            }
        }
        public static System.Windows.PropertyPath ClientNumberPath {
            get {
                return new System.Windows.PropertyPath(SlimPersonMetadata.ClientNumber);
            }
        }
        public static System.Windows.PropertyPath EmailPath {
            get {
                return new System.Windows.PropertyPath(SlimPersonMetadata.Email);
            }
        }
        public static System.Windows.PropertyPath Email2Path {
            get {
                return new System.Windows.PropertyPath(SlimPersonMetadata.Email2);
            }
        }
        public static System.Windows.PropertyPath EmailInvoicePath {
            get {
                return new System.Windows.PropertyPath(SlimPersonMetadata.EmailInvoice);
            }
        }
        public static System.Windows.PropertyPath IsTimeTrackedPath {
            get {
                return new System.Windows.PropertyPath(SlimPersonMetadata.IsTimeTracked);
            }
        }
    }
}
