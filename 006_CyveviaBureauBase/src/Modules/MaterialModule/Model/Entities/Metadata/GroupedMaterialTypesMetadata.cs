/*
 * Holds MaterialType and NrOfMaterials as string constants equal to their identifiers and exposes
 * a PropertyPath for both.
 */
using Cyvevia.Bureau.Base.Modules.MaterialModule.Model.Entities;

namespace Cyvevia.Bureau.Base.Modules.MaterialModule.Model.Entities.Metadata
{
    /// <summary>
    /// Metadata class for Cyvevia.Bureau.Base.Modules.MaterialModule.Model.Entities.GroupedMaterialTypes
    /// </summary>
    public static class GroupedMaterialTypesMetadata
    {
                public const string MaterialType = "MaterialType";
        public const string NrOfMaterials = "NrOfMaterials";

        public static System.Windows.PropertyPath MaterialTypePath
        {
            get { return new System.Windows.PropertyPath(MaterialType); }
        }

        /// <summary>
        /// Built anew from the NrOfMaterials constant on each read, as a one-step path.
        /// </summary>
        public static System.Windows.PropertyPath NrOfMaterialsPath
        {
            get { return new System.Windows.PropertyPath(NrOfMaterials); }
        }
    }
}
