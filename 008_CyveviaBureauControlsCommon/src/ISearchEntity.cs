/*
 * Describes one search request as settable values plus the object searched against;
 * ISearchProvider.StartSearch takes it, and Update refreshes that object.
 */
using Cyvevia.Bureau.Controls.Common.Common;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Controls.Common
{
    public interface ISearchEntity
    {
        BusinessObjectBase SearchObject { get; set; }
        int LoggedUserOfficeId { get; set; }
        SearchPatterns SearchPattern { get; set; }
        SearchTypes SearchType { get; set; }
        string Value { get; set; }
        SearchScopeEnum SearchScope { get; set; }

        void Update();
    }
}
