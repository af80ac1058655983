/*
 * Names the members of an external credential as string constants and wraps the PascalCase ones in
 * WPF PropertyPath objects. The administrator key, user name, password, provider key, update
 * details and tracking value pair an underscore-prefixed name with a PascalCase one. The linked
 * administrator, provider and updating person get a PascalCase name only.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
    public static class ExternalCredentialMetadata
    {
        public const string _id = "_id";
        public const string Id = "Id";
        public const string _adminFk = "_adminFk";
        public const string AdminFk = "AdminFk";
        public const string _username = "_username";
        public const string Username = "Username";
        /// <summary>
        /// Only the member name lives here: both constants hold the text of the name, not any
        /// credential value.
        /// </summary>
        public const string _password = "_password";
        public const string Password = "Password";
        public const string _externalProviderFk = "_externalProviderFk";
        public const string ExternalProviderFk = "ExternalProviderFk";
        public const string _updatedOn = "_updatedOn";
        public const string UpdatedOn = "UpdatedOn";
        public const string _updatedBy = "_updatedBy";
        public const string UpdatedBy = "UpdatedBy";
        public const string _concurrencyTracking = "_concurrencyTracking";
        public const string ConcurrencyTracking = "ConcurrencyTracking";
        public const string Administrator = "Administrator";
        public const string ExternalProvider = "ExternalProvider";
        public const string PersonUpdated = "PersonUpdated";

        /// <summary>
        /// The getters spell out System.Windows.PropertyPath even with the using directive above.
        /// Both forms name the same type, and each read builds a new instance.
        /// </summary>
        public static System.Windows.PropertyPath IdPath { get { return new System.Windows.PropertyPath(Id);} }
        public static System.Windows.PropertyPath AdminFkPath { get { return new System.Windows.PropertyPath(AdminFk);} }
        public static System.Windows.PropertyPath UsernamePath { get { return new System.Windows.PropertyPath(Username);} }
        public static System.Windows.PropertyPath PasswordPath { get { return new System.Windows.PropertyPath(Password);} }
        public static System.Windows.PropertyPath ExternalProviderFkPath { get { return new System.Windows.PropertyPath(ExternalProviderFk);} }
        public static System.Windows.PropertyPath UpdatedOnPath { get { return new System.Windows.PropertyPath(UpdatedOn);} }
        public static System.Windows.PropertyPath UpdatedByPath { get { return new System.Windows.PropertyPath(UpdatedBy);} }
        public static System.Windows.PropertyPath ConcurrencyTrackingPath { get { return new System.Windows.PropertyPath(ConcurrencyTracking);} }
        public static System.Windows.PropertyPath AdministratorPath { get { return new System.Windows.PropertyPath(Administrator);} }
        /// <summary>
        /// The class-qualified reference is the same constant as a bare ExternalProvider.
        /// </summary>
        public static System.Windows.PropertyPath ExternalProviderPath { get { return new System.Windows.PropertyPath(ExternalCredentialMetadata.ExternalProvider);} }
        public static System.Windows.PropertyPath PersonUpdatedPath { get { return new System.Windows.PropertyPath(PersonUpdated);} }
        
    }
}
