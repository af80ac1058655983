/*
 * Holds three field names for an income-declaration administrator record, with a getter for each
 * that builds a fresh WPF PropertyPath from the constant.
 */
namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata {
    using System.ComponentModel.DataAnnotations;
    using System.Windows;

    public static class SlimIncomeDeclarationAdministratorMetadata {
        public const string ClientId = "ClientId";
        /// <summary>
        /// The constant's text is spelled exactly like its identifier, so a path built from it
        /// resolves only against a property with that same spelling.
        /// </summary>
        public const string AdminstratorId = "AdminstratorId";
        public const string SignatureAdministratorFullName = "SignatureAdministratorFullName";
        public static System.Windows.PropertyPath ClientIdPath {
            get {
                return new System.Windows.PropertyPath(ClientId);
            }
        }
        public static System.Windows.PropertyPath AdminstratorIdPath {
            get {
                return new System.Windows.PropertyPath(AdminstratorId);
            }
        }
        public static System.Windows.PropertyPath SignatureAdministratorFullNamePath {
            get {
                return new System.Windows.PropertyPath(SignatureAdministratorFullName);
            }
        }
    }
}
