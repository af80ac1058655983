/*
 * Pairs Description and Sni with PropertyPath getters; each value equals its identifier, and each
 * getter creates a new path on every read.
 */
namespace Cyvevia.Base.Services.StructuredInfoManagement.Model.Metadata
{
    using System.Windows;

    public static class SniCodeMetadata
    {
        #region Constants and Fields

        public const string Description = "Description";

        public const string Sni = "Sni";

        #endregion Constants and Fields

        #region Public Properties

        public static PropertyPath DescriptionPath { get { return new PropertyPath(Description); } }

        public static PropertyPath SniPath { get { return new PropertyPath(Sni); } }

        #endregion Public Properties
    }
}
