/*
 * Describes a type of official: an id, a name capped at 500 characters by validation, an optional
 * group key, an optional maximum number of positions and a culture name. It links to its group and
 * to DigitalSignatureSigner records, the latter held in a collection created empty in the
 * constructor. Setters notify on every assignment except CultureName, which skips both the store
 * and the notification when the value is unchanged.
 */
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    public class OfficialType : BusinessObjectBase
    {
        #region Constructors

        public OfficialType()
        {
            DigitalSignatureSigner = new ObservableCollection<DigitalSignatureSigner>();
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

        [StringLength(500)]
        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                RaisePropertyChanged(() => Name);
            }
        }

        private int? _groupId;

        public int? GroupId
        {
            get { return _groupId; }
            set
            {
                _groupId = value;
                RaisePropertyChanged(() => GroupId);
            }
        }


        private int? _maxPositions;

        /// <summary>
        /// The class only stores this value; nothing here checks it against the
        /// DigitalSignatureSigner collection.
        /// </summary>
        public int? MaxPositions
        {
            get { return _maxPositions; }
            set
            {
                _maxPositions = value;
                RaisePropertyChanged(() => MaxPositions);
            }
        }

        private string _cultureName;
        public string CultureName
        {
            get { return _cultureName; }
            set
            {
                // Equal strings, including two nulls, exit before the field is written or a
                // notification is raised.
                if (_cultureName == value)
                {
                    return;
                }

                _cultureName = value;
                RaisePropertyChanged(() => CultureName);
            }
        }

        #endregion

        public virtual OfficialGroupType OfficialGroupType { get; set; }
        public virtual ObservableCollection<DigitalSignatureSigner> DigitalSignatureSigner { get; set; }
    }
}
