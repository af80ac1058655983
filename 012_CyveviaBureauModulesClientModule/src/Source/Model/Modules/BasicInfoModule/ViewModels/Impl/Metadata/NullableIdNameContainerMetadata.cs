/*
 * Provides the names Id and Name as constants equal to themselves, and a pair of PropertyPath
 * getters that build a new path from each on every read, for binding to those two properties.
 */
#pragma warning disable 1591
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule.ViewModels.Impl.Metadata {
    
    public static class NullableIdNameContainerMetadata {
        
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
#pragma warning restore 1591
