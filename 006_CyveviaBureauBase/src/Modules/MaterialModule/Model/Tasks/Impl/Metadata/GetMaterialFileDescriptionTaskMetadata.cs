/*
 * Lists the task's member names as string constants equal to their identifiers; of the three, only
 * CachedMaterialTypes also gets a PropertyPath.
 */
using Cyvevia.Bureau.Base.Modules.MaterialModule.Model.Tasks.Impl;

namespace Cyvevia.Bureau.Base.Modules.MaterialModule.Model.Tasks.Impl.Metadata
{
    /// <summary>
    /// Metadata class for Cyvevia.Bureau.Base.Modules.MaterialModule.Model.Tasks.Impl.GetMaterialFileDescriptionTask
    /// </summary>
    public static class GetMaterialFileDescriptionTaskMetadata
    {
                /// <summary>
                /// configurator and Do have no Path property and are available only as strings.
                /// </summary>
                public const string configurator = "configurator";
        public const string CachedMaterialTypes = "CachedMaterialTypes";
        public const string Do = "Do";

        public static System.Windows.PropertyPath CachedMaterialTypesPath
        {
            get { return new System.Windows.PropertyPath(CachedMaterialTypes); }
        }
    }
}
