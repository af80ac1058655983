using Cyvevia.Bureau.Base.Controls.PartnerMemberSearchControl.Common;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Controls.PartnerMemberSearchControl.Impl
{
    /// <summary>
    /// One partner/member search request, handed by the search control to the provider: the text,
    /// its matching mode, partners or members, the partner whose members are searched and whether
    /// the search is extended.
    /// </summary>
    public class PartnerMemberSearchEntity : IPartnerMemberSearchEntity
    {
        public BusinessObjectBase SearchObject { get; set; }
        public int? ParentPartnerId { get; set; }
        public PartnerMemberSearchPatternsEnum SearchPattern { get; set; }
        public PartnerMemberSearchTypes SearchType { get; set; }
        public string Value { get; set; }
        public bool IsExtended { get; set; }

        /// <summary>
        /// Refreshes every binding of the search object; an entity made for a partner's members
        /// has none.
        /// </summary>
        public void Update()
        {
            SearchObject?.RefreshAllBindings();
        }
    }
}
