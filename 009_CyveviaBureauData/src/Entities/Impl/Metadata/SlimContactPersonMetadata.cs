/*
 * Lists nine contact-person field names as constants and exposes each one as a WPF PropertyPath
 * through a getter that creates a new instance on every read. Code that builds bindings can use
 * these paths instead of literals, so each class keeps its spelling in one place.
 */
namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata {
    using System.ComponentModel.DataAnnotations;
    using System.Windows;

    public static class SlimContactPersonMetadata {
        /// <summary>
        /// OfficialId, PersonId, Position and FullName share their text with constants in
        /// SlimOfficialMetadata; each class keeps its own copy, so changing one leaves the other as
        /// it was.
        /// </summary>
        public const string OfficialId = "OfficialId";
        public const string PersonId = "PersonId";
        public const string EmailId = "EmailId";
        public const string PhoneNr = "PhoneNr";
        public const string Position = "Position";
        public const string FullName = "FullName";
        public const string AdminEmailId = "AdminEmailId";
        /// <summary>
        /// ClientId has twins with the same text in SlimIncomeDeclarationAdministratorMetadata and
        /// SlimRespiteClientMetadata.
        /// </summary>
        public const string ClientId = "ClientId";
        /// <summary>
        /// IsSelected also appears with the same text in SlimPersonSelectEmailMetadata, again as an
        /// independent constant.
        /// </summary>
        public const string IsSelected = "IsSelected";
        public static System.Windows.PropertyPath OfficialIdPath {
            get {
                return new System.Windows.PropertyPath(SlimContactPersonMetadata.OfficialId);
            }
        }
        public static System.Windows.PropertyPath PersonIdPath {
            get {
                return new System.Windows.PropertyPath(SlimContactPersonMetadata.PersonId);
            }
        }
        public static System.Windows.PropertyPath EmailIdPath {
            get {
                return new System.Windows.PropertyPath(SlimContactPersonMetadata.EmailId);
            }
        }
        public static System.Windows.PropertyPath PhoneNrPath {
            get {
                return new System.Windows.PropertyPath(SlimContactPersonMetadata.PhoneNr);
            }
        }
        public static PropertyPath PositionPath {
            get {
                return new System.Windows.PropertyPath(SlimContactPersonMetadata.Position);
            }
        }
        public static System.Windows.PropertyPath FullNamePath {
            get {
                return new System.Windows.PropertyPath(SlimContactPersonMetadata.FullName);
            }
        }
        public static System.Windows.PropertyPath AdminEmailIdPath {
            get {
                return new System.Windows.PropertyPath(SlimContactPersonMetadata.AdminEmailId);
            }
        }
        public static System.Windows.PropertyPath ClientIdPath {
            get {
                return new System.Windows.PropertyPath(SlimContactPersonMetadata.ClientId);
            }
        }
        public static System.Windows.PropertyPath IsSelectedPath {
            get {
                return new System.Windows.PropertyPath(SlimContactPersonMetadata.IsSelected);
            }
        }
    }
}
