/*
 * Represents a work type as a bindable object. Its stored properties raise change notifications
 * through the base class, and Validate supplies a per-column error message. A work type reaches
 * operation types through its OperationTypes_WorkTypes collection of link entities, which the
 * constructor creates empty. GuidIdentifier is kept as a string, the same form the
 * WorkTypesRefData classes use for their fixed guid lists.
 */
using System.Collections.ObjectModel;
using Cyvevia.Bureau.Data.Properties;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    public class WorkType : BusinessObjectBase
    {
        #region Fields
        private int _id;
        private string _name;
        private string _description;
        private bool? _isActive;
        private string _guidIdentifier;
        private bool _isSystemDefined;
        #endregion Fields

        /// <summary>
        /// Only the Name column is checked; any other columnName, and a Name with at least one
        /// character, yields null. The check is IsNullOrEmpty, so a Name of "  " passes. columnName
        /// is compared case-sensitively with nameof(Name), so "name" is not checked.
        /// </summary>
        public override string Validate(string columnName)
        {
            if (columnName == nameof(Name))
            {
                if (string.IsNullOrEmpty(this.Name))
                {
                    return ResourceBureauData.Name_Can_Not_Be_Empty;
                }
            }
            return null;
        }
        /// <summary>
        /// These three are auto-properties, so unlike the properties below they raise no change
        /// notification when set.
        /// </summary>
        public bool IsInternal { get; set; }
        public bool ForTransport { get; set; }
        public bool ForTimeRegistration { get; set; }

        public WorkType()
        {
            OperationTypes_WorkTypes = new ObservableCollection<OperationTypes_WorkTypes>();
        }
        #region Properties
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

        public string Description
        {
            get { return _description; }
            set
            {
                _description = value;
                RaisePropertyChanged(() => Description);
            }
        }

        /// <summary>
        /// IsActive is nullable, so besides true and false it can hold null, which is its value
        /// until first set.
        /// </summary>
        public bool? IsActive
        {
            get { return _isActive; }
            set
            {
                _isActive = value;
                RaisePropertyChanged(() => IsActive);
            }
        }

        public string GuidIdentifier
        {
            get { return _guidIdentifier; }
            set
            {
                _guidIdentifier = value;
                RaisePropertyChanged(() => GuidIdentifier);
            }
        }

        public bool IsSystemDefined
        {
            get { return _isSystemDefined; }
            set
            {
                _isSystemDefined = value;
                RaisePropertyChanged(() => IsSystemDefined);
            }
        }

        #region Navigational Properties

        public virtual ObservableCollection<OperationTypes_WorkTypes> OperationTypes_WorkTypes { get; set; }

        #endregion Navigational Properties

        #endregion Properties
    }
}
