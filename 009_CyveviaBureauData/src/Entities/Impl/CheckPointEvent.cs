/*
 * Reference entity for a checkpoint event. It holds a description, application, culture name and
 * optional sort order, and lists the CheckPointType entities linked to it. Each setter stores the
 * value and then calls RaisePropertyChanged for that property.
 */
using System.Collections.ObjectModel;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    public class CheckPointEvent : BusinessObjectBase,IBasicReferenceType
    {
        #region Public Properties

        private int _id;
        public int Id
        {
            get { return _id; }
            set
            {
                _id = value;
                RaisePropertyChanged(() => this.Id);
            }
        }

        private string _description;
        public string Description
        {
            get { return _description; }
            set
            {
                _description = value;
                RaisePropertyChanged(() => this.Description);
            }
        }

        private string _application;
        public string Application
        {
            get { return _application; }
            set
            {
                _application = value;
                RaisePropertyChanged(() => this.Application);
            }
        }

        private string _cultureName;
        public string CultureName
        {
            get { return _cultureName; }
            set
            {
                _cultureName = value;
                RaisePropertyChanged(() => this.CultureName);
            }
        }

        /// <summary>
        /// Nullable, so an event with no sort order can be told apart from one with order 0.
        /// </summary>
        private int? _sortOrder;
        public int? SortOrder
        {
            get { return _sortOrder; }
            set
            {
                _sortOrder = value;
                RaisePropertyChanged(() => this.SortOrder);
            }
        }

        #region IBasicReferenceType

        /// <summary>
        /// Name is an alias for Description to satisfy IBasicReferenceType. Setting Name writes
        /// Description, so the change notification that fires names Description, not Name.
        /// </summary>
        public string Name { get { return Description; } set{Description = value;} }

        #endregion
        #endregion

        #region Navigation Properties
        public virtual ObservableCollection<CheckPointType> CheckPointType { get; set; }

        #endregion

        #region constructor

        /// <summary>
        /// The collection starts empty so types can be added without a null check; the public
        /// setter can still replace it.
        /// </summary>
        public CheckPointEvent()
        {
            CheckPointType = new ObservableCollection<CheckPointType>();
        }

        #endregion
    }
}
