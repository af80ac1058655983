/*
 * Records actions in an audit log. An ActionLog row stores keys for the action type, entity type,
 * system type and system part type. It also holds optional ids for the affected entity, the
 * administrator and a person, the administrator's name as text, and the time the action was
 * logged. Its ActionLogData rows, keyed back by ActionLogFk, each hold one property name with its
 * original and changed values as strings. ActionType is the lookup row for the kind of action,
 * with a collection of logs.
 */
using System;
using System.Collections.ObjectModel;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// Backed properties raise a change notification on every assignment; the name properties at
    /// the bottom do not.
    /// </summary>
    public class ActionLog : BusinessObjectBase
    {
        private int _id;
        private int _actionTypeFk;
        private int _entityTypeFk;
        /// <summary>
        /// Nullable, so a log can be written without a specific entity, administrator or person id.
        /// </summary>
        private int? _entityId;
        private int? _administratorId;
        /// <summary>
        /// Held as its own string, independent of AdministratorId, which may be null.
        /// </summary>
        private string _administratorName;
        private int _systemTypeFk;
        private int? _personId;
        /// <summary>
        /// Non-nullable, so an unset value reads as DateTime.MinValue.
        /// </summary>
        private DateTime _loggedOn;
        private int _systemPartTypeFk;

        /// <summary>
        /// Starts ActionLogData empty so property changes can be added straight away.
        /// </summary>
        public ActionLog()
        {
            this.ActionLogData = new ObservableCollection<ActionLogData>();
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

        public int ActionTypeFk
        {
            get { return _actionTypeFk; }
            set
            {
                _actionTypeFk = value;
                RaisePropertyChanged(() => ActionTypeFk);
            }
        }

        public int EntityTypeFk
        {
            get { return _entityTypeFk; }
            set
            {
                _entityTypeFk = value;
                RaisePropertyChanged(() => EntityTypeFk);
            }
        }

        public int? EntityId
        {
            get { return _entityId; }
            set
            {
                _entityId = value;
                RaisePropertyChanged(() => EntityId);
            }
        }

        public int? AdministratorId
        {
            get { return _administratorId; }
            set
            {
                _administratorId = value;
                RaisePropertyChanged(() => AdministratorId);
            }
        }

        public string AdministratorName
        {
            get { return _administratorName; }
            set
            {
                _administratorName = value;
                RaisePropertyChanged(() => AdministratorName);
            }
        }

        public int SystemTypeFk
        {
            get { return _systemTypeFk; }
            set
            {
                _systemTypeFk = value;
                RaisePropertyChanged(() => SystemTypeFk);
            }
        }

        public int? PersonId
        {
            get { return _personId; }
            set
            {
                _personId = value;
                RaisePropertyChanged(() => PersonId);
            }
        }

        public DateTime LoggedOn
        {
            get { return _loggedOn; }
            set
            {
                _loggedOn = value;
                RaisePropertyChanged(() => LoggedOn);
            }
        }

        public int SystemPartTypeFk
        {
            get { return _systemPartTypeFk; }
            set
            {
                _systemPartTypeFk = value;
                RaisePropertyChanged(() => SystemPartTypeFk);
            }
        }
        /// <summary>
        /// Virtual navigation properties beside the matching Fk fields; because they are virtual, a
        /// derived type can override them.
        /// </summary>
        public virtual ActionType ActionType { get; set; }
        public virtual EntityType EntityType { get; set; }
        public virtual SystemType SystemType { get; set; }
        public virtual ObservableCollection<ActionLogData> ActionLogData { get; set; }
        public virtual SystemPartType SystemPartType { get; set; }
        
        /// <summary>
        /// Plain auto-properties holding display names as text; they raise no change notification,
        /// so a bound view is not told when they are assigned.
        /// </summary>
        public string PersonName { get; set; }
        public string ActionTypeName { get; set; }
        public string EntityTypeName { get; set; }
        public string SystemTypeName { get; set; }
        public string SystemPartTypeName { get; set; }


    }     
    
    /// <summary>
    /// One changed property of a logged action: ActionLogFk points to its ActionLog, and
    /// OriginalData and ChangedData hold the before and after values as strings, either of which
    /// may be null.
    /// </summary>
    public class ActionLogData : BusinessObjectBase
    {
        private int _id;
        private int _actionLogFk;
        private string _propertyName;
        private string _originalData;
        private string _changedData;

        public int Id
        {
            get { return _id; }
            set
            {
                _id = value;
                RaisePropertyChanged(() => Id);
            }
        }

        public int ActionLogFk
        {
            get { return _actionLogFk; }
            set
            {
                _actionLogFk = value;
                RaisePropertyChanged(() => ActionLogFk);
            }
        }

        public string PropertyName
        {
            get { return _propertyName; }
            set
            {
                _propertyName = value;
                RaisePropertyChanged(() => PropertyName);
            }
        }

        /// <summary>
        /// Values are kept as strings, so any typed value must be turned into text before logging
        /// and parsed back when read.
        /// </summary>
        public string OriginalData
        {
            get { return _originalData; }
            set
            {
                _originalData = value;
                RaisePropertyChanged(() => OriginalData);
            }
        }

        public string ChangedData
        {
            get { return _changedData; }
            set
            {
                _changedData = value;
                RaisePropertyChanged(() => ChangedData);
            }
        }

        public virtual ActionLog ActionLog { get; set; }
    }

    /// <summary>
    /// Lookup row for a kind of logged action, with concurrency bytes and an ActionLog collection
    /// the constructor starts empty.
    /// </summary>
    public class ActionType : BusinessObjectBase, IBasicReferenceType
    {
        private int _id;
        private string _name;
        private byte[] _concurrencyTracking;

        public ActionType()
        {
            this.ActionLog = new ObservableCollection<ActionLog>();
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
