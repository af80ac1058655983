/*
 * Holds IsSelected and MaterialFile as string constants equal to their identifiers, each with a
 * PropertyPath property.
 */
using Cyvevia.Bureau.Base.Modules.MaterialModule.Model.Entities;

namespace Cyvevia.Bureau.Base.Modules.MaterialModule.Model.Entities.Metadata
{
    /// <summary>
    /// Metadata class for Cyvevia.Bureau.Base.Modules.MaterialModule.Model.Entities.WrappedMaterialFile
    /// </summary>
    public static class WrappedMaterialFileMetadata
    {
                public const string IsSelected = "IsSelected";
        public const string MaterialFile = "MaterialFile";

        public static System.Windows.PropertyPath IsSelectedPath
        {
            get { return new System.Windows.PropertyPath(IsSelected); }
        }

        /// <summary>
        /// MaterialFilePath names one step only; reaching into the material file needs a dotted
        /// string starting with MaterialFile passed to a new PropertyPath.
        /// </summary>
        public static System.Windows.PropertyPath MaterialFilePath
        {
            get { return new System.Windows.PropertyPath(MaterialFile); }
        }
    }
}
