/*
 * Holds underscore and PascalCase names for the id and name of an external GUID type, with a new
 * WPF PropertyPath for each PascalCase name on each read.
 */
namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
    public static class ExternalGuidTypeMetadata
    {
        public const string _id = "_id";
        public const string Id = "Id";
        public const string _name = "_name";
        public const string Name = "Name";

        public static System.Windows.PropertyPath IdPath { get { return new System.Windows.PropertyPath(Id);} }
        public static System.Windows.PropertyPath NamePath { get { return new System.Windows.PropertyPath(Name);} }
        
    }
}
