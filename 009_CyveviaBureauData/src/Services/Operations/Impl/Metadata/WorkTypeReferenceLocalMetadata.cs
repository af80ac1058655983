/*
 * Names the two properties of WorkTypeReferenceLocal as string constants and provides WPF
 * PropertyPath objects built from them, each getter returning a new instance.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Services.Operations.Impl.Metadata
{
    public static class WorkTypeReferenceLocalMetadata
    {
        #region PropertiesStringName
        public const string WorkTypeGuid = "WorkTypeGuid";
        public const string IsDefault = "IsDefault";
        #endregion

        #region PropertyPath

        public static PropertyPath WorkTypeGuidPath
        {
            get { return new PropertyPath(WorkTypeGuid); }
        }

        public static PropertyPath IsDefaultPath
        {
            get { return new PropertyPath(IsDefault); }
        }

        #endregion
    }
}
