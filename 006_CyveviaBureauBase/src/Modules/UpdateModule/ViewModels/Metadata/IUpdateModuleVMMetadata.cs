/*
 * BureauVersionB and StartUpdateCommand repeat the values in UpdateModuleVMMetadata; each Path
 * property builds a fresh PropertyPath from its constant per read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.UpdateModule.ViewModels.Metadata
{
    public static class IUpdateModuleVMMetadata
    {
        public const string BureauVersionB = "BureauVersionB";
        public static PropertyPath BureauVersionBPath => new PropertyPath(BureauVersionB);

        public const string StartUpdateCommand = "StartUpdateCommand";
        public static PropertyPath StartUpdateCommandPath => new PropertyPath(StartUpdateCommand);
    }
}
