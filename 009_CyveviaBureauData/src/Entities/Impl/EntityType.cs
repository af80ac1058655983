/*
 * Reference row naming one kind of entity, exposed through IBasicReferenceType with Id and Name;
 * its setters store then notify. The constructor starts ActionLog empty so a new row can take log
 * entries before it is saved.
 */
using System;
using System.Collections.ObjectModel;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// Kind of logged entity; the rows follow EntityTypeEnum.
    /// </summary>
    public class EntityType : BusinessObjectBase, IBasicReferenceType
    {
        private int _id;
        private string _name;
        /// <summary>
        /// These are opaque bytes that this class only stores and returns; it never builds or
        /// compares them.
        /// </summary>
        private byte[] _concurrencyTracking;

        public EntityType()
        {
            ActionLog = new ObservableCollection<ActionLog>();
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
                _concurrencyTracking = value;
                RaisePropertyChanged(() => ConcurrencyTracking);
            }
        }

        public virtual ObservableCollection<ActionLog> ActionLog { get; set; }
    }
}
