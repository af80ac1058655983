/*
 * Supplies the names Id and Name as compile-time constants and as WPF PropertyPath objects; each
 * getter builds a new single-segment path from its constant whenever it is read.
 */
namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata {
    using System.ComponentModel.DataAnnotations;
    using System.Windows;

    public static class IBasicReferenceTypeMetadata {
        public const string Id = "Id";
        public const string Name = "Name";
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
    }
}
