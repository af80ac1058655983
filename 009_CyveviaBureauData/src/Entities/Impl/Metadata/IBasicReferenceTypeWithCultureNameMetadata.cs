/*
 * Carries the same Id and Name text as IBasicReferenceTypeMetadata plus CultureName, each with a
 * getter that returns a fresh WPF PropertyPath built from the constant.
 */
namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata {
    using System.ComponentModel.DataAnnotations;
    using System.Windows;

    public static class IBasicReferenceTypeWithCultureNameMetadata {
        public const string Id = "Id";
        public const string Name = "Name";
        /// <summary>
        /// Only this class of the two basic reference classes defines CultureName; its Id and Name
        /// are separate constants, so a rename in one class leaves the other untouched.
        /// </summary>
        public const string CultureName = "CultureName";
        public static System.Windows.PropertyPath IdPath {
            get {
                return new System.Windows.PropertyPath(Id);
            }
        }
        public static System.Windows.PropertyPath NamePath {
            get {
                return new System.Windows.PropertyPath(Name);
            }
        }
        public static System.Windows.PropertyPath CultureNamePath {
            get {
                return new System.Windows.PropertyPath(CultureName);
            }
        }
    }
}
