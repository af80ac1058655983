/*
 * Maps a local key to an external identifier. Fk is a bare int whose table depends on
 * ExternalGuidTypeFk, so it has no navigation of its own; the only navigation is to the
 * ExternalGuidType. Setters store the value and notify through RaisePropertyChanged.
 */
using System;
using System.Collections.ObjectModel;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// Links a row of this database (Fk, of the kind ExternalGuidTypeFk names) to a GUID of another system.
    /// </summary>
    public class ExternalGuid : BusinessObjectBase
    {
        private int _id;
        /// <summary>
        /// This is stored as a string, not System.Guid. Inside this class the simple name Guid
        /// binds to this string property, so System.Guid must be written out in full.
        /// </summary>
        private string _guid;
        private int _fk;
        private int _externalGuidTypeFk;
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

        public string Guid
        {
            get { return _guid; }
            set
            {
                _guid = value;
                RaisePropertyChanged(() => Guid);
            }
        }

        public int Fk
        {
            get { return _fk; }
            set
            {
                _fk = value;
                RaisePropertyChanged(() => Fk);
            }
        }

        public int ExternalGuidTypeFk
        {
            get { return _externalGuidTypeFk; }
            set
            {
                _externalGuidTypeFk = value;
                RaisePropertyChanged(() => ExternalGuidTypeFk);
            }
        }

        public byte[] ConcurrencyTracking
        {
            get { return _concurrencyTracking; }
            set
            {
                _concurrencyTracking = value;
                RaisePropertyChanged(() => ConcurrencyTracking);
            }
        }

        public virtual ExternalGuidType ExternalGuidType { get; set; }
    }
}
