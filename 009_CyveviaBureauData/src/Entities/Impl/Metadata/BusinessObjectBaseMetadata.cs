/*
 * Holds string constants whose text equals their own identifiers, plus one getter that wraps Error
 * in a new WPF PropertyPath on every read; error, Validate, IsValid and GetName have no path
 * getter.
 */
namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata {
    using System.ComponentModel.DataAnnotations;
    using System.Windows;

    public static class BusinessObjectBaseMetadata {
        public const string error = "error";
        public const string Error = "Error";
        public const string Validate = "Validate";
        public const string IsValid = "IsValid";
        public const string GetName = "GetName";
        public static System.Windows.PropertyPath ErrorPath {
            get {
                return new System.Windows.PropertyPath(Error);
            }
        }
    }
}
