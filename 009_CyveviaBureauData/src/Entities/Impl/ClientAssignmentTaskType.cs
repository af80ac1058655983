/*
 * Records that a client has a given assignment task type, with a submit flag, an optional applied
 * date, an optional responsible administrator and audit stamps. Each scalar setter stores its
 * value and then calls the inherited RaisePropertyChanged. The virtual navigation properties at
 * the end are plain auto-properties that do not notify. Its AssignmentTaskType property pairs with
 * the ClientAssignmentTaskType collection on AssignmentTaskType.
 */
namespace Cyvevia.Bureau.Data.Entities.Impl {
    using System;

    public class ClientAssignmentTaskType : BusinessObjectBase {
        #region Variables

        private int _id;
        private int _clientFk;
        private int _assignmentTaskTypeFk;
        /// <summary>
        /// IsSubmit defaults to false and AppliedOn stays null until assigned, and the class does
        /// not set one from the other.
        /// </summary>
        private bool _isSubmit;
        private DateTime? _appliedOn;
        /// <summary>
        /// A null ResponsibleAdminFk means no responsible administrator is recorded;
        /// ResponsibleAdministrator below is the matching Person object.
        /// </summary>
        private int? _responsibleAdminFk;
        /// <summary>
        /// These dates are non-nullable, so an unset CreatedOn or UpdatedOn reads as
        /// DateTime.MinValue.
        /// </summary>
        private DateTime _createdOn;
        /// <summary>
        /// CreatedBy and UpdatedBy are int values; the Person objects AdministratorCreated and
        /// AdministratorUpdated sit beside them and are not set from them here.
        /// </summary>
        private int _createdBy;
        private DateTime _updatedOn;
        private int _updatedBy;
        private byte[] _concurrencyTracking;

        #endregion Variables

        #region Properties

        public int Id {
            get { return _id; }
            set {
                _id = value;
                this.RaisePropertyChanged(() => this.Id);
            }
        }

        public int ClientFk {
            get { return _clientFk; }
            set {
                _clientFk = value;
                this.RaisePropertyChanged(() => this.ClientFk);
            }
        }

        /// <summary>
        /// Setting AssignmentTaskTypeFk does not load or change AssignmentTaskType, since the two
        /// are assigned independently.
        /// </summary>
        public int AssignmentTaskTypeFk {
            get { return _assignmentTaskTypeFk; }
            set {
                _assignmentTaskTypeFk = value;
                this.RaisePropertyChanged(() => this.AssignmentTaskTypeFk);
            }
        }

        public bool IsSubmit {
            get { return _isSubmit; }
            set {
                _isSubmit = value;
                this.RaisePropertyChanged(() => this.IsSubmit);
            }
        }

        public DateTime? AppliedOn {
            get { return _appliedOn; }
            set {
                _appliedOn = value;
                this.RaisePropertyChanged(() => this.AppliedOn);
            }
        }

        public int? ResponsibleAdminFk {
            get { return _responsibleAdminFk; }
            set {
                _responsibleAdminFk = value;
                this.RaisePropertyChanged(() => this.ResponsibleAdminFk);
            }
        }

        public DateTime CreatedOn {
            get { return _createdOn; }
            set {
                _createdOn = value;
                this.RaisePropertyChanged(() => this.CreatedOn);
            }
        }

        public int CreatedBy {
            get { return _createdBy; }
            set {
                _createdBy = value;
                this.RaisePropertyChanged(() => this.CreatedBy);
            }
        }

        public DateTime UpdatedOn {
            get { return _updatedOn; }
            set {
                _updatedOn = value;
                this.RaisePropertyChanged(() => this.UpdatedOn);
            }
        }

        public int UpdatedBy {
            get { return _updatedBy; }
            set {
                _updatedBy = value;
                this.RaisePropertyChanged(() => this.UpdatedBy);
            }
        }

        public byte[] ConcurrencyTracking {
            get { return _concurrencyTracking; }
            set {
                _concurrencyTracking = value;
                this.RaisePropertyChanged(() => this.ConcurrencyTracking);
            }
        }

        #endregion Properties

        #region Related

        public virtual AssignmentTaskType AssignmentTaskType { get; set; }

        /// <summary>
        /// Four navigation properties here share the type Person, so each relationship is told
        /// apart only by its property name.
        /// </summary>
        public virtual Person AdministratorCreated { get; set; }

        public virtual Person AdministratorUpdated { get; set; }

        public virtual Person Client { get; set; }

        public virtual Person ResponsibleAdministrator { get; set; }

        #endregion Related
    }
}
