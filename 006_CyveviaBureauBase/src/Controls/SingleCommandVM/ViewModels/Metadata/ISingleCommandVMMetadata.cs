/*
 * Exposes the RunCmd name as a constant and, through RunCmdPath, as a new PropertyPath on every
 * read.
 */
using System.Windows;
using Cyvevia.Bureau.Base.Controls.SingleCommandVM.ViewModels;

namespace Cyvevia.Bureau.Base.Controls.SingleCommandVM.ViewModels.Metadata
{
    public static class ISingleCommandVMMetadata
    {
        #region Я
        public const string RunCmd = "RunCmd";
        /// <summary>
        /// The path string always equals RunCmd, since the getter reads it from the constant.
        /// </summary>
        public static PropertyPath RunCmdPath { get { return new PropertyPath(Cyvevia.Bureau.Base.Controls.SingleCommandVM.ViewModels.Metadata.ISingleCommandVMMetadata.RunCmd); } }
        #endregion
    }
}
