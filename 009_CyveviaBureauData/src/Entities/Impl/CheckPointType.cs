/*
 * Defines a kind of checkpoint. It holds a display name, a sort order, flags that classify it and
 * limit what users may do with it, an optional command, an optional CheckPointEvent link and a
 * text end-date template. CheckPoint reads Name and Order from here to present itself in operation
 * lists. Validation covers only the name: Validate gives a resource message for an empty Name
 * column, and IsValid rejects an empty Name. Each setter stores the field and then calls
 * RaisePropertyChanged, without comparing against the old value.
 */
using Cyvevia.Bureau.Data.Properties;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    public class CheckPointType : BusinessObjectBase, IBasicReferenceType, IEndDateTemplatable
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

        private string _name;
        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                RaisePropertyChanged(() => this.Name);
            }
        }

        private bool _isActive;
        public bool IsActive
        {
            get { return _isActive; }
            set
            {
                _isActive = value;
                RaisePropertyChanged(() => this.IsActive);
            }
        }

        private bool _isSystemDefined;
        public bool IsSystemDefined
        {
            get { return _isSystemDefined; }
            set
            {
                _isSystemDefined = value;
                RaisePropertyChanged(() => this.IsSystemDefined);
            }
        }

        private bool _isReko;
        public bool IsReko
        {
            get { return _isReko; }
            set
            {
                _isReko = value;
                RaisePropertyChanged(() => this.IsReko);
            }
        }

        private bool _isDeliverance;
        public bool IsDeliverance
        {
            get { return _isDeliverance; }
            set
            {
                _isDeliverance = value;
                RaisePropertyChanged(() => this.IsDeliverance);
            }
        }

        private bool _isToDo;
        public bool IsToDo
        {
            get { return _isToDo; }
            set
            {
                _isToDo = value;
                RaisePropertyChanged(() => this.IsToDo);
            }
        }

        /// <summary>
        /// Nullable, so a checkpoint type need not have a command; the Command navigation property
        /// sits alongside it.
        /// </summary>
        private int? _commandFk;
        public int? CommandFk
        {
            get { return _commandFk; }
            set
            {
                _commandFk = value;
                RaisePropertyChanged(() => this.CommandFk);
            }
        }

        /// <summary>
        /// CheckPoint.Order returns this value as is, so it decides where checkpoints of this type
        /// sort in an operation list.
        /// </summary>
        private int _order;
        public int Order
        {
            get { return _order; }
            set
            {
                _order = value;
                RaisePropertyChanged(() => this.Order);
            }
        }

        /// <summary>
        /// A non-nullable int, so an unset value is 0 rather than null.
        /// </summary>
        private int _operationTypeFk;
        public int OperationTypeFk
        {
            get { return _operationTypeFk; }
            set
            {
                _operationTypeFk = value;
                RaisePropertyChanged(() => this.OperationTypeFk);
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

        private bool _isDeleted;
        public bool IsDeleted
        {
            get { return _isDeleted; }
            set
            {
                _isDeleted = value;
                RaisePropertyChanged(() => this.IsDeleted);
            }
        }

        private byte[] _concurrencyTracking;
        public byte[] ConcurrencyTracking
        {
            // The getter is internal, so only code in this assembly can read the token, while any
            // caller may set it.
            internal get { return _concurrencyTracking; }
            set
            {
                _concurrencyTracking = value;
                RaisePropertyChanged(() => this.ConcurrencyTracking);
            }
        }

        private bool _canUserChangeCommand;
        public bool CanUserChangeCommand
        {
            get { return _canUserChangeCommand; }
            set
            {
                _canUserChangeCommand = value;
                RaisePropertyChanged(() => this.CanUserChangeCommand);
            }
        }

        private string _guidIdentifier;
        /// <summary>
        /// Gives this checkpoint type a unique string value that will never change.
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

        private int? _checkPointEventFk;
        /// <summary>
        /// Actual fk, not the property with the reference
        /// </summary>
        public int? CheckPointEventFk
        {
            get { return _checkPointEventFk; }
            set
            {
                _checkPointEventFk = value;
                RaisePropertyChanged(() => this.CheckPointEventFk);
            }
        }

        private bool _canInActivateCheckPoint;
        public bool CanInActivateCheckPoint
        {
            get { return _canInActivateCheckPoint; }
            set
            {
                _canInActivateCheckPoint = value;
                RaisePropertyChanged(() => this.CanInActivateCheckPoint);
            }
        }

        /// <summary>
        /// Kept as raw text; nothing in this class parses or checks the template.
        /// </summary>
        private string _endDateTemplate;
        public string EndDateTemplate
        {
            get { return _endDateTemplate; }
            set
            {
                _endDateTemplate = value;
                RaisePropertyChanged(() => EndDateTemplate);
            }
        }
        #endregion

        #region Validation

        /// <summary>
        /// Per-column check. It returns the localized empty-name message only when columnName is
        /// exactly "Name" and Name is null or empty. Any other column, or a non-empty name, returns
        /// null, meaning no error. A name of only spaces passes, because IsNullOrEmpty does not
        /// trim.
        /// </summary>
        public override string Validate(string columnName)
        {
            if (columnName == "Name" && string.IsNullOrEmpty(Name))
            {
                return ResourceBureauData.Name_Can_Not_Be_Empty;
            }

            return null;
        }

        /// <summary>
        /// Whole-object check with the same rule as Validate: false only for a null or empty Name.
        /// No other property, such as Order or OperationTypeFk, affects the result.
        /// </summary>
        public override bool IsValid()
        {
            if (string.IsNullOrEmpty(Name))
            {
                return false;
            }

            return true;
        }
        #endregion

        #region Navigation Properties
        /// <summary>
        /// The nullable CommandFk and CheckPointEventFk sit beside Command and CheckPointEvent,
        /// while OperationTypeFk beside OperationType is a plain int.
        /// </summary>
        public virtual Command Command { get; set; }
        public virtual OperationType OperationType { get; set; }
        public virtual CheckPointEvent CheckPointEvent { get; set; }
        #endregion
    }
}
