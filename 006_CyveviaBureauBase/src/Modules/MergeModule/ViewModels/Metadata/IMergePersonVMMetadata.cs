/*
 * Repeats three of MergePersonVMMetadata's names with identical text and gives paths to the two
 * B-suffixed ones, while Init stays a plain string.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.MergeModule.ViewModels.Metadata
{
    public static class IMergePersonVMMetadata
    {
        public const string SlavePersonB    = "SlavePersonB";
        public const string MasterPersonB   = "MasterPersonB";
        public const string Init            = "Init";

        public static PropertyPath SlavePersonBPath
        {
            get { return new PropertyPath(SlavePersonB); }
        }

        public static PropertyPath MasterPersonBPath
        {
            get { return new PropertyPath(MasterPersonB); }
        }
    }
}
