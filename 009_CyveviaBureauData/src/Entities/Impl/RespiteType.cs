/*
 * A reference row naming one kind of respite, with the respite requests of that kind. Every scalar
 * property notifies through RaisePropertyChanged after its field is written.
 */
using System;
using System.Collections.ObjectModel;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// Kind of respite.
    /// </summary>
    public class RespiteType : BusinessObjectBase, IBasicReferenceType
    {
        private int _id;
        private string _name;
        private byte[] _concurrencyTracking;

        public RespiteType()
        {
            // The collection starts empty so a new type can be enumerated or added to straight
            // away.
            RespiteRequest = new ObservableCollection<RespiteRequest>();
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

        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                RaisePropertyChanged(() => Name);
            }
        }

        public byte[] ConcurrencyTracking
        {
            get { return _concurrencyTracking; }
            set
            {
                // Assigning a new array replaces the stored reference; the setter does not copy
                // it.
                _concurrencyTracking = value;
                RaisePropertyChanged(() => ConcurrencyTracking);
            }
        }

        public virtual ObservableCollection<RespiteRequest> RespiteRequest { get; set; }
    }
}
