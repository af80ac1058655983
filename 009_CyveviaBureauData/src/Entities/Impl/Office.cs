/*
 * Represents an office with an id, a name, a region key, an optional bureau information key and a
 * headquarters flag. It also navigates to its region, its bureau information and its people.
 * Unlike most sibling entities it derives from NotificationObject rather than BusinessObjectBase.
 * Its backed properties raise a change on every set, while the two identifier strings are plain
 * auto-properties that raise nothing.
 */
using Cyvevia.Base.Services.Impl;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    public class Office : NotificationObject, IBasicReferenceType
    {
        #region Constructors

        public Office()
        {
            // People starts empty so members can be added before the collection is loaded.
            People = new ObservableCollection<Person>();
        }

        #endregion

        #region Properties

        private int _id;

        public int Id
        {
            get { return _id; }
            set
            {
                _id = value;
                RaisePropertyChanged(() => Id);
            }
        }

        private string _name;

  
        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                RaisePropertyChanged(() => Name);
            }
        }

        public string GuidIdentifier { get; set; }

        public string AccessGuidIdentifier { get; set; }

        private int _regionFk;

        public int RegionFk
        {
            get { return _regionFk; }
            set
            {
                _regionFk = value;
                RaisePropertyChanged(() => RegionFk);
            }
        }

        private int? _bureauInformationFk;

        /// <summary>
        /// Nullable: a null key means no bureau information is linked to this office.
        /// </summary>
        public int? BureauInformationFk
        {
            get { return _bureauInformationFk; }
            set
            {
                _bureauInformationFk = value;
                RaisePropertyChanged(() => BureauInformationFk);
            }
        }


        private bool _isHeadquartered;

        public bool IsHeadquartered
        {
            get { return _isHeadquartered; }
            set
            {
                _isHeadquartered = value;
                RaisePropertyChanged(() => IsHeadquartered);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns the object's hash code as text rather than its Name. Any display or logging that
        /// falls back on ToString therefore shows a number.
        /// </summary>
        public override string ToString()
        {
            return GetHashCode().ToString();
        }

        #endregion


        public virtual Region Region { get; set; }
        public virtual BureauInformation BureauInformation { get; set; }
        public virtual ObservableCollection<Person> People { get; set; }
    }
}
