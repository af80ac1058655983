/*
 * Describes a person type with a name and a culture name, and holds the templates that belong to
 * it. Each scalar setter raises change notification through the base class.
 */
using System;
using System.Collections.ObjectModel;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// Kind of person, per culture; the ids follow PersonTypeEnum.
    /// </summary>
    public class PersonType : BusinessObjectBase, IBasicReferenceTypeWithCultureName
    {
        private int _id;
        private string _name;
        /// <summary>
        /// Stored by reference, so changing bytes inside the array raises nothing; only assigning a
        /// new array notifies.
        /// </summary>
        private byte[] _concurrencyTracking;
        private string _cultureName;

        public PersonType()
        {
            // Starts empty so callers can add templates at once, though the public setter can
            // still replace it or set it to null.
            PersonTemplate = new ObservableCollection<PersonTemplate>();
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
        /// This class does not tie this collection to PersonTemplate.PersonTypeFk.
        /// </summary>
        public virtual ObservableCollection<PersonTemplate> PersonTemplate { get; set; }
    }
}
