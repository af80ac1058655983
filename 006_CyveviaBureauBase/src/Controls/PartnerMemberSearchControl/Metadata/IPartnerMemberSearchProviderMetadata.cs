/*
 * Lists the search provider's property, method and extender names as string constants, and only
 * SearchResult is also offered as a PropertyPath.
 */
using System.Windows;
using Cyvevia.Bureau.Base.Controls.PartnerMemberSearchControl.Metadata;

namespace Cyvevia.Bureau.Base.Controls.PartnerMemberSearchControl.Metadata
{
    public static class IPartnerMemberSearchProviderMetadata
    {
        // Properties
        public const string SearchResult = "SearchResult";
        public const string ContainsItem = "ContainsItem";

        // Methods
        public const string StartSearch = "StartSearch";
        public const string StopSearch = "StopSearch";

        // Extenders
        public const string IsVisibleExtendedSearch = "IsVisibleExtendedSearch";

        // PropertyPaths
        public static PropertyPath SearchResultPath
        {
            get
            {
                // The path is built from the constant on every read, so its text cannot drift from
                // SearchResult and each caller gets its own instance.
                return new PropertyPath(SearchResult);
            }
        }
    }
}
