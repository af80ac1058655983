/*
 * Holds the Id and Name member names of a searchable entity, with a PropertyPath for each that is
 * created fresh whenever its getter runs.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Controls.SearchableComboBox.Entities.Impl.Metadata
{
    public static class SearchableEntityMetadata
    {
        public const string Id = "Id";
        public const string Name = "Name";
        
        public static PropertyPath IdPath
        {
            get
            {
                return new PropertyPath(Id);
            }
        }

        public static PropertyPath NamePath
        {
            get
            {
                return new PropertyPath(Name);
            }
        }
    }
}
