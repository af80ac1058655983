/*
 * Names the fields of a person entry in an email-recipient selection as constants: id, name,
 * selection flag, extra info, contact-person flag, email and recipient type. Seven of the eight
 * names get a getter that returns a new WPF PropertyPath on each read.
 */
namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata {
    using System.ComponentModel.DataAnnotations;
    using System.Windows;

    public static class SlimPersonSelectEmailMetadata {
        /// <summary>
        /// selectedEmailRecipientTypeEnum differs from SelectedEmailRecipientTypeEnum only in the
        /// case of its first letter and has no path getter; SelectedEmailRecipientTypeEnumPath is
        /// built from the capitalized constant.
        /// </summary>
        public const string selectedEmailRecipientTypeEnum = "selectedEmailRecipientTypeEnum";
        public const string Id = "Id";
        public const string Name = "Name";
        public const string IsSelected = "IsSelected";
        public const string OtherInfo = "OtherInfo";
        public const string IsContactPerson = "IsContactPerson";
        public const string Email = "Email";
        /// <summary>
        /// Because they are const, this name and its lower-case variant can each serve as an
        /// attribute argument or a case label, which the PropertyPath getters cannot.
        /// </summary>
        public const string SelectedEmailRecipientTypeEnum = "SelectedEmailRecipientTypeEnum";
        public static System.Windows.PropertyPath IdPath {
            get {
                return new System.Windows.PropertyPath(Id);
            }
        }
        public static System.Windows.PropertyPath NamePath {
            get {
                return new System.Windows.PropertyPath(SlimPersonSelectEmailMetadata.Name);
            }
        }
        public static System.Windows.PropertyPath IsSelectedPath {
            get {
                return new System.Windows.PropertyPath(SlimPersonSelectEmailMetadata.IsSelected);
            }
        }
        public static System.Windows.PropertyPath OtherInfoPath {
            get {
                return new System.Windows.PropertyPath(SlimPersonSelectEmailMetadata.OtherInfo);
            }
        }
        public static System.Windows.PropertyPath IsContactPersonPath {
            get {
                return new System.Windows.PropertyPath(SlimPersonSelectEmailMetadata.IsContactPerson);
            }
        }
        public static System.Windows.PropertyPath EmailPath {
            get {
                return new System.Windows.PropertyPath(SlimPersonSelectEmailMetadata.Email);
            }
        }
        public static PropertyPath SelectedEmailRecipientTypeEnumPath {
            get {
                return new PropertyPath(SlimPersonSelectEmailMetadata.SelectedEmailRecipientTypeEnum);
            }
        }
    }
}
