/*
 * Defines one partner or member search request: the searched object, pattern, type, value, an
 * extended flag, a nullable parent partner id and an Update method.
 */
using Cyvevia.Bureau.Base.Controls.PartnerMemberSearchControl.Common;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Controls.PartnerMemberSearchControl
{
    public interface IPartnerMemberSearchEntity
    {
        BusinessObjectBase SearchObject { get; set; }
        PartnerMemberSearchPatternsEnum SearchPattern { get; set; }
        PartnerMemberSearchTypes SearchType { get; set; }
        string Value { get; set; }
        bool IsExtended { get; set; }
        int? ParentPartnerId { get; set; }
        void Update();
    }
}
