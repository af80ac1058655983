/*
 * Joins a partner Person to a member Person through two non-nullable keys, PartnerFk and MemberFk,
 * beside the PersonPartner and PersonMember navigation objects. The constructor creates an empty
 * ClientPartnerMember collection so items can be added at once. The key ints and the navigation
 * objects are separate members, and setting one does not update the other in this class.
 */
using System;
using System.Collections.ObjectModel;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// Link row between a partner and one of its members, both Person rows.
    /// </summary>
    public class PartnerMember : BusinessObjectBase
    {
        private int _id;
        private int _partnerFk;
        private int _memberFk;

        public PartnerMember()
        {
            ClientPartnerMember = new ObservableCollection<ClientPartnerMember>();
        }

        public int Id
        {
            get { return _id; }
            set
            {
                _id = value;
                RaisePropertyChanged(() => Id);
            }
        }

        public int PartnerFk
        {
            get { return _partnerFk; }
            set
            {
                _partnerFk = value;
                RaisePropertyChanged(() => PartnerFk);
            }
        }

        public int MemberFk
        {
            get { return _memberFk; }
            set
            {
                _memberFk = value;
                RaisePropertyChanged(() => MemberFk);
            }
        }

        public virtual Person PersonMember { get; set; }
        public virtual Person PersonPartner { get; set; }
        public virtual ObservableCollection<ClientPartnerMember> ClientPartnerMember { get; set; }
    }
}
