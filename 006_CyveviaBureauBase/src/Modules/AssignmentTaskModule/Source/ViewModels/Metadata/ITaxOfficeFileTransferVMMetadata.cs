/*
 * Declares the single name ParentFolderPathB, equal to its identifier, with a getter that builds a
 * new WPF PropertyPath from it on each read.
 */
using Cyvevia.Base;
using System.Windows;
using Cyvevia.Bureau.Integration.Common;

namespace Cyvevia.Bureau.Base.Modules.AssignmentTaskModule.Source.ViewModels.Metadata
{
    public static class ITaxOfficeFileTransferVMMetadata 
	{
        #region Property names
        public const string ParentFolderPathB = "ParentFolderPathB";
        #endregion Property names

        #region Static property paths
        public static PropertyPath ParentFolderPathBPath
        {
            get { return new PropertyPath(ParentFolderPathB); }
        }
        #endregion Static property paths
    }
}
