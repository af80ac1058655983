/*
 * Names the RunCmd member and exposes it as a PropertyPath that is created again on each read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Controls.SingleCommandVM.ViewModels.Impl.Metadata
{
    public static class SingleCommandVMMetadata
    {
        public const string RunCmd = "RunCmd";

        public static PropertyPath RunCmdPath
        {
            get
            {
                return new PropertyPath(RunCmd);
            }
        }
    }
}
