/*
 * Returns checked-out documents as IEnumerable and query matches as IQueryable, so callers can add
 * further LINQ operators to the search results.
 */
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Services.DocumentSearch
{
    public interface IDocumentSearchService
    {
        IEnumerable<Document> GetCheckedOutDocumentsWithSystemFilter();
        IQueryable<Document> SearchDocumentsWithSystemFilter(string query);
    }
}
