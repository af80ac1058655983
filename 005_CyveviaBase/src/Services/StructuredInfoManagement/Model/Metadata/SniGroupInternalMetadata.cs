/*
 * Pairs five names with PropertyPath getters: the three from SniGroupMetadata plus IsExpanded and
 * IsSelected, spelled as in SniCodeInternalMetadata.
 */
namespace Cyvevia.Base.Services.StructuredInfoManagement.Model.Metadata
{
    using System.Windows;

    public static class SniGroupInternalMetadata
    {
        #region Constants and Fields

        public const string GroupName = "GroupName";

        public const string Code = "Code";

        public const string SniCodes = "SniCodes";

        public const string IsExpanded = "IsExpanded";

        public const string IsSelected = "IsSelected";

        #endregion Constants and Fields

        #region Public Properties

        public static PropertyPath GroupNamePath { get { return new PropertyPath(GroupName); } }

        public static PropertyPath CodePath { get { return new PropertyPath(Code); } }

        /// <summary>
        /// SniCodesPath names the SniCodes property as a whole; the string holds no indexer or
        /// sub-path.
        /// </summary>
        public static PropertyPath SniCodesPath { get { return new PropertyPath(SniCodes); } }

        public static PropertyPath IsExpandedPath { get { return new PropertyPath(IsExpanded); } }

        public static PropertyPath IsSelectedPath { get { return new PropertyPath(IsSelected); } }

        #endregion Public Properties
    }
}
