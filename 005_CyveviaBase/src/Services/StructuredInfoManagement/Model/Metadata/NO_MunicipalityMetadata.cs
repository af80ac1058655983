/*
 * Pairs the names Code and Name with PropertyPath getters; each getter builds a new path from its
 * constant on every access.
 */
namespace Cyvevia.Base.Services.StructuredInfoManagement.Model.Metadata
{
    using System.Windows;

    public static class NO_MunicipalityMetadata
    {
        #region Constants and Fields

        public const string Code = "Code";

        public const string Name = "Name";

        #endregion Constants and Fields

        #region Public Properties

        public static PropertyPath CodePath { get { return new PropertyPath(Code); } }

        public static PropertyPath NamePath { get { return new PropertyPath(Name); } }

        #endregion Public Properties
    }
}
