/*
 * Holds an operation type record made of scalar fields, foreign-key integers, and navigation
 * properties for its command, assignment type, period type, check point types and the person who
 * last copied. Every scalar setter stores the value and raises a change notification through the
 * base class, with no check for an unchanged value. Validate and IsValid both reduce validation to
 * a non-empty Name, one per column and one for the whole object. The Fk integers and their
 * navigation properties are separate members, and nothing in this class keeps them in agreement.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using Cyvevia.Bureau.Data.Properties;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    public class OperationType : BusinessObjectBase, IBasicReferenceType, IEndDateTemplatable
    {
        private int _id;
        private string _name;
        /// <summary>
        /// This is nullable, so an operation type may have no command. OperationAssignmentTypeFk is
        /// nullable too, but OperationPeriodTypeFk is a plain int that defaults to 0.
        /// </summary>
        private int? _commandFk;
        private bool _isActive;
        private bool _isSystemDefined;
        private string _description;
        private int _order;
        private bool _isSingular;
        private int? _operationAssignmentTypeFk;
        private int _operationPeriodTypeFk;
        private bool _isDeleted;
        private Byte[] _concurrencyTracking;
        private bool _canUserChangeCommand;
        private string _guidIdentifier;
        private bool _isCalenderPeriodic;
        private bool _isTimeTracked;
        private bool _isTimeviewNameWithDates;
        private bool _isForOffice;
        private DateTime? _lastCopyTimesOn;
        private int? _lastCopyTimesBy;
        private DateTime? _lastCopyTimesStartDate;
        private DateTime? _lastCopyTimesEndDate;
        private string _endDateTemplate;

        /// <summary>
        /// This will get called by any of the property changed in this Object
        /// or by other objects containing this object
        /// </summary>
        /// <param name="columnName"></param>
        /// <returns></returns>
        public override string Validate(string columnName)
        {
            // Only "Name" is checked; every other column name, including unknown ones, returns
            // null, which means no error. A Name made only of spaces passes, because only null and
            // empty are rejected.
            switch (columnName)
            {
                case "Name":
                    if (String.IsNullOrEmpty(Name))
                        return ResourceBureauData.Name_Can_Not_Be_Empty;
                    break;

                default:
                    break;
            }
            return null;
        }

        /// <summary>
        /// This property will get called before saving to see if property has any errors
        /// </summary>
        /// <returns></returns>
        public override bool IsValid()
        {
            // Mirrors the Name rule in Validate. A rule added to one of the two methods has to be
            // added to the other, or the column error and the whole-object check will disagree.
            if (string.IsNullOrEmpty(Name))
            {
                return false;
            }
            return true;
        }

        public OperationType()
        {
            // Gives new instances an empty collection so callers can add items at once. The setter
            // is public, so the collection can still be replaced later.
            CheckPointTypes = new ObservableCollection<CheckPointType>();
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

        public int? CommandFk
        {
            get { return _commandFk; }
            set
            {
                _commandFk = value;
                RaisePropertyChanged(() => CommandFk);
            }
        }

        public bool IsActive
        {
            get { return _isActive; }
            set
            {
                _isActive = value;
                RaisePropertyChanged(() => IsActive);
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

        public string Description
        {
            get { return _description; }
            set
            {
                _description = value;
                RaisePropertyChanged(() => Description);
            }
        }

        public int Order
        {
            get { return _order; }
            set
            {
                _order = value;
                RaisePropertyChanged(() => Order);
            }
        }

        public bool IsSingular
        {
            get { return _isSingular; }
            set
            {
                _isSingular = value;
                RaisePropertyChanged(() => IsSingular);
            }
        }

        public int? OperationAssignmentTypeFk
        {
            get { return _operationAssignmentTypeFk; }
            set
            {
                _operationAssignmentTypeFk = value;
                RaisePropertyChanged(() => OperationAssignmentTypeFk);
            }
        }

        /// <summary>
        /// This is not nullable, so a new instance refers to period type 0 until it is set.
        /// OperationPeriodType below is not updated from this value.
        /// </summary>
        public int OperationPeriodTypeFk
        {
            get { return _operationPeriodTypeFk; }
            set
            {
                _operationPeriodTypeFk = value;
                RaisePropertyChanged(() => OperationPeriodTypeFk);
            }
        }

        /// <summary>
        /// This is only a flag here; setting it does not remove the object from any collection or
        /// relation.
        /// </summary>
        public bool IsDeleted
        {
            get { return _isDeleted; }
            set
            {
                _isDeleted = value;
                RaisePropertyChanged(() => IsDeleted);
            }
        }

        public Byte[] ConcurrencyTracking
        {
            // Readable only inside this assembly. The array is stored as given, so changing its
            // contents afterwards raises no notification.
            internal get { return _concurrencyTracking; }
            set
            {
                _concurrencyTracking = value;
                RaisePropertyChanged(() => ConcurrencyTracking);
            }
        }

        public bool CanUserChangeCommand
        {
            get { return _canUserChangeCommand; }
            set
            {
                _canUserChangeCommand = value;
                RaisePropertyChanged(() => CanUserChangeCommand);
            }
        }

        /// <summary>
        /// Kept as a string; no format is checked when it is set.
        /// </summary>
        public string GuidIdentifier
        {
            get { return _guidIdentifier; }
            set
            {
                _guidIdentifier = value;
                RaisePropertyChanged(() => GuidIdentifier);
            }
        }

        public bool IsCalenderPeriodic
        {
            get { return _isCalenderPeriodic; }
            set
            {
                _isCalenderPeriodic = value;
                RaisePropertyChanged(() => IsCalenderPeriodic);
            }
        }

        public bool IsTimeTracked
        {
            get { return _isTimeTracked; }
            set
            {
                _isTimeTracked = value;
                RaisePropertyChanged(() => IsTimeTracked);
            }
        }

        public bool IsTimeviewNameWithDates
        {
            get { return _isTimeviewNameWithDates; }
            set
            {
                _isTimeviewNameWithDates = value;
                RaisePropertyChanged(() => IsTimeviewNameWithDates);
            }
        }

        public bool IsForOffice
        {
            get { return _isForOffice; }
            set
            {
                _isForOffice = value;
                RaisePropertyChanged(() => IsForOffice);
            }
        }

        /// <summary>
        /// The four LastCopyTimes members are independent nullable values. None is set or cleared
        /// together with the others here, and LastCopyTimesBy is separate from
        /// LastCopyTimesByPerson.
        /// </summary>
        public DateTime? LastCopyTimesOn
        {
            get { return _lastCopyTimesOn; }
            set
            {
                _lastCopyTimesOn = value;
                RaisePropertyChanged(() => LastCopyTimesOn);
            }
        }

        public int? LastCopyTimesBy
        {
            get { return _lastCopyTimesBy; }
            set
            {
                _lastCopyTimesBy = value;
                RaisePropertyChanged(() => LastCopyTimesBy);
            }
        }

        public DateTime? LastCopyTimesStartDate
        {
            get { return _lastCopyTimesStartDate; }
            set
            {
                _lastCopyTimesStartDate = value;
                RaisePropertyChanged(() => LastCopyTimesStartDate);
            }
        }

        public DateTime? LastCopyTimesEndDate
        {
            get { return _lastCopyTimesEndDate; }
            set
            {
                _lastCopyTimesEndDate = value;
                RaisePropertyChanged(() => LastCopyTimesEndDate);
            }
        }

        /// <summary>
        /// Stored as a plain string, with no parsing or validation in this class.
        /// </summary>
        public string EndDateTemplate
        {
            get { return _endDateTemplate; }
            set
            {
                _endDateTemplate = value;
                RaisePropertyChanged(() => EndDateTemplate);
            }
        }

        /// <summary>
        /// The navigation properties are virtual auto-properties with no change notification,
        /// unlike the scalar members above.
        /// </summary>
        public virtual Command Command { get; set; }

        public virtual OperationAssignmentType OperationAssignmentType { get; set; }

        public virtual OperationPeriodType OperationPeriodType { get; set; }

        /// <summary>
        /// Starts as the empty collection made in the constructor. ObservableCollection raises its
        /// own collection-change events, separate from the property notifications.
        /// </summary>
        public virtual ObservableCollection<CheckPointType> CheckPointTypes { get; set; }

        public virtual Person LastCopyTimesByPerson { get; set; }
    }
}
