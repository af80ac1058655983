/*
 * Keeps the partner member search entity's member names as string constants and exposes each of
 * them except Update as a WPF PropertyPath for bindings built in code. Every path property reads
 * the constant of the same name, so changing a constant changes both the literal and its path. No
 * state is held, and each read builds a fresh PropertyPath.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Controls.PartnerMemberSearchControl.Metadata
{
    public static class IPartnerMemberSearchEntityMetadata
    {
        #region Я
        /// <summary>
        /// Because these are const, their values are copied into any compiled code that reads them,
        /// so a changed value only takes effect once those callers are rebuilt.
        /// </summary>
        public const string SearchObject = "SearchObject";
        public const string SearchPattern = "SearchPattern";
        public const string SearchType = "SearchType";
        public const string Value = "Value";
        public const string IsExtended = "IsExtended";
        public const string ParentPartnerId = "ParentPartnerId";

        /// <summary>
        /// Unlike the names above, Update has no matching PropertyPath property.
        /// </summary>
        public const string Update = "Update";
        /// <summary>
        /// A new PropertyPath is made on each get, so two reads never hand back the same instance.
        /// </summary>
        public static PropertyPath SearchObjectPath
        {
            get
            {
                return new PropertyPath(Cyvevia.Bureau.Base.Controls.PartnerMemberSearchControl.Metadata.IPartnerMemberSearchEntityMetadata.SearchObject);
            }
        }
        public static PropertyPath SearchPatternPath
        {
            get
            {
                return new PropertyPath(Cyvevia.Bureau.Base.Controls.PartnerMemberSearchControl.Metadata.IPartnerMemberSearchEntityMetadata.SearchPattern);
            }
        }
        public static PropertyPath SearchTypePath
        {
            get
            {
                return new PropertyPath(Cyvevia.Bureau.Base.Controls.PartnerMemberSearchControl.Metadata.IPartnerMemberSearchEntityMetadata.SearchType);
            }
        }
        public static PropertyPath ValuePath
        {
            get
            {
                return new PropertyPath(Cyvevia.Bureau.Base.Controls.PartnerMemberSearchControl.Metadata.IPartnerMemberSearchEntityMetadata.Value);
            }
        }
        public static PropertyPath IsExtendedPath
        {
            get
            {
                return new PropertyPath(Cyvevia.Bureau.Base.Controls.PartnerMemberSearchControl.Metadata.IPartnerMemberSearchEntityMetadata.IsExtended);
            }
        }
        public static PropertyPath ParentPartnerIdPath
        {
            get
            {
                return new PropertyPath(Cyvevia.Bureau.Base.Controls.PartnerMemberSearchControl.Metadata.IPartnerMemberSearchEntityMetadata.ParentPartnerId);
            }
        }
        #endregion
    }
}
