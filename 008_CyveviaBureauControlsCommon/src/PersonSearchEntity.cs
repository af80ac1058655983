/*
 * Implements ISearchEntity with unvalidated auto-properties; Update does nothing beyond forwarding
 * to the search object's binding refresh.
 */
using Cyvevia.Bureau.Controls.Common.Common;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Controls.Common
{
    public class PersonSearchEntity : ISearchEntity
    {
        public BusinessObjectBase SearchObject { get; set; }
        public int LoggedUserOfficeId { get; set; }
        public SearchPatterns SearchPattern { get; set; }
        public SearchTypes SearchType { get; set; }
        public string Value { get; set; }
        public SearchScopeEnum SearchScope { get; set; }

        public void Update()
        {
            // SearchObject has no default, so it must be assigned before Update, or this line
            // throws NullReferenceException.
            SearchObject.RefreshAllBindings();
        }
    }
}
