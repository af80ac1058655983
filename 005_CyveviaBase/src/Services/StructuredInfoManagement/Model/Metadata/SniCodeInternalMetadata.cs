/*
 * Pairs Description, Sni, IsExpanded and IsSelected with PropertyPath getters; the first two match
 * SniCodeMetadata, and the last two are extra here.
 */
namespace Cyvevia.Base.Services.StructuredInfoManagement.Model.Metadata
{
    using System.Windows;

    public static class SniCodeInternalMetadata
    {
        #region Constants and Fields

        public const string Description = "Description";

        public const string Sni = "Sni";

        /// <summary>
        /// IsExpanded and IsSelected get paths just like the data names, so all four can be bound
        /// the same way.
        /// </summary>
        public const string IsExpanded = "IsExpanded";

        public const string IsSelected = "IsSelected";

        #endregion Constants and Fields

        #region Public Properties

        public static PropertyPath DescriptionPath { get { return new PropertyPath(Description); } }

        public static PropertyPath SniPath { get { return new PropertyPath(Sni); } }

        public static PropertyPath IsExpandedPath { get { return new PropertyPath(IsExpanded); } }

        public static PropertyPath IsSelectedPath { get { return new PropertyPath(IsSelected); } }

        #endregion Public Properties
    }
}
