/*
 * Pairs GroupName, Code and SniCodes with PropertyPath getters. The constants are compiled into
 * callers, and each getter builds a new PropertyPath from its constant on every access.
 */
namespace Cyvevia.Base.Services.StructuredInfoManagement.Model.Metadata
{
    using System.Windows;

    public static class SniGroupMetadata
    {
        #region Constants and Fields

        public const string GroupName = "GroupName";

        public const string Code = "Code";

        public const string SniCodes = "SniCodes";

        #endregion Constants and Fields

        #region Public Properties

        public static PropertyPath GroupNamePath { get { return new PropertyPath(GroupName); } }

        public static PropertyPath CodePath { get { return new PropertyPath(Code); } }

        public static PropertyPath SniCodesPath { get { return new PropertyPath(SniCodes); } }

        #endregion Public Properties
    }
}
