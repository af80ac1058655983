/*
 * Provides Id and Name as string constants equal to their identifiers, with a matching
 * PropertyPath property for each.
 */
using Cyvevia.Bureau.Base.Modules.MaterialModule.Model.Entities;

namespace Cyvevia.Bureau.Base.Modules.MaterialModule.Model.Entities.Metadata
{
    /// <summary>
    /// Metadata class for Cyvevia.Bureau.Base.Modules.MaterialModule.Model.Entities.ClientOperation
    /// </summary>
    public static class ClientOperationMetadata
    {
                public const string Id = "Id";
        public const string Name = "Name";

        /// <summary>
        /// A new PropertyPath is constructed on each access; editing the Id constant changes this
        /// path too.
        /// </summary>
        public static System.Windows.PropertyPath IdPath
        {
            get { return new System.Windows.PropertyPath(Id); }
        }

        public static System.Windows.PropertyPath NamePath
        {
            get { return new System.Windows.PropertyPath(Name); }
        }
    }
}
