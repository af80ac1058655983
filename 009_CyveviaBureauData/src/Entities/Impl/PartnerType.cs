/*
 * Holds a culture-specific name for a kind of partner, plus a Person collection the constructor
 * starts empty so callers can add to it without a null check. Setters store the field and then
 * call RaisePropertyChanged from BusinessObjectBase with a lambda naming the property.
 */
using System;
using System.Collections.ObjectModel;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// Kind of partner, per culture.
    /// </summary>
    public class PartnerType : BusinessObjectBase, IBasicReferenceTypeWithCultureName
    {
        private int _id;
        private string _name;
        private string _cultureName;
        private byte[] _concurrencyTracking;

        public PartnerType()
        {
            Person = new ObservableCollection<Person>();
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

        /// <summary>
        /// Name and CultureName are independent strings; this class does not check that CultureName
        /// names a real culture.
        /// </summary>
        public string CultureName
        {
            get { return _cultureName; }
            set
            {
                _cultureName = value;
                RaisePropertyChanged(() => CultureName);
            }
        }

        /// <summary>
        /// The getter hands out the stored array itself, so changing its bytes in place bypasses
        /// the setter and no RaisePropertyChanged call follows.
        /// </summary>
        public byte[] ConcurrencyTracking
        {
            get { return _concurrencyTracking; }
            set
            {
                _concurrencyTracking = value;
                RaisePropertyChanged(() => ConcurrencyTracking);
            }
        }

        public virtual ObservableCollection<Person> Person { get; set; }
    }
}
