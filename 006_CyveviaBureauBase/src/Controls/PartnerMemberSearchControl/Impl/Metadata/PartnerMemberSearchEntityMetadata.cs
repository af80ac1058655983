/*
 * Names members of a search entity as string constants and gives PropertyPath getters for six of
 * them, each getter building a new path from its constant on every read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Controls.PartnerMemberSearchControl.Impl.Metadata
{
    public static class PartnerMemberSearchEntityMetadata
    {
        /// <summary>
        /// SearchPattern and SearchType repeat names that the control metadata in this namespace
        /// also defines; the constants are separate and only share the same text.
        /// </summary>
        public const string SearchObject = "SearchObject";
        public const string ParentPartnerId = "ParentPartnerId";
        public const string SearchPattern = "SearchPattern";
        public const string SearchType = "SearchType";
        public const string Value = "Value";
        public const string IsExtended = "IsExtended";
        /// <summary>
        /// Update is the only name in this class without a path getter.
        /// </summary>
        public const string Update = "Update";

        /// <summary>
        /// A one-segment path: a binding using it reads SearchObject from whatever source it is
        /// given.
        /// </summary>
        public static PropertyPath SearchObjectPath
        {
            get
            {
                return new PropertyPath(SearchObject);
            }
        }
        public static PropertyPath ParentPartnerIdPath
        {
            get
            {
                return new PropertyPath(ParentPartnerId);
            }
        }
        public static PropertyPath SearchPatternPath
        {
            get
            {
                return new PropertyPath(SearchPattern);
            }
        }
        public static PropertyPath SearchTypePath
        {
            get
            {
                return new PropertyPath(SearchType);
            }
        }
        public static PropertyPath ValuePath
        {
            get
            {
                return new PropertyPath(Value);
            }
        }
        public static PropertyPath IsExtendedPath
        {
            get
            {
                return new PropertyPath(IsExtended);
            }
        }
    }
}
