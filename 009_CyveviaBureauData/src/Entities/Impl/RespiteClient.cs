/*
 * Links one client to one respite request, holding both keys as ints next to the matching
 * navigation properties. Each scalar setter writes its field before calling RaisePropertyChanged.
 * Nothing in the class keeps a key and its navigation property in step.
 */
using System;
using System.Collections.ObjectModel;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// A client included in a respite request.
    /// </summary>
    public class RespiteClient : BusinessObjectBase
    {
        private int _id;
        private int _respiteRequestFk;
        private int _clientFk;
        private byte[] _concurrencyTracking;

        public int Id
        {
            get { return _id; }
            set
            {
                _id = value;
                RaisePropertyChanged(() => Id);
            }
        }

        public int RespiteRequestFk
        {
            get { return _respiteRequestFk; }
            set
            {
                _respiteRequestFk = value;
                RaisePropertyChanged(() => RespiteRequestFk);
            }
        }

        public int ClientFk
        {
            get { return _clientFk; }
            set
            {
                _clientFk = value;
                RaisePropertyChanged(() => ClientFk);
            }
        }

        public byte[] ConcurrencyTracking
        {
            get { return _concurrencyTracking; }
            set
            {
                // The array is stored by reference, so changing its bytes afterwards raises no
                // notification.
                _concurrencyTracking = value;
                RaisePropertyChanged(() => ConcurrencyTracking);
            }
        }

        /// <summary>
        /// Client is typed Person, so the client here is a Person row.
        /// </summary>
        public virtual Person Client { get; set; }
        public virtual RespiteRequest RespiteRequest { get; set; }
    }
}
