/*
 * Records an assignment with an id, an optional fiscal year key, an optional administrator key, an
 * assignment type key and a byte-array concurrency value. It navigates to the fiscal year, the
 * administrator Person and the assignment type. Every setter stores the value and raises a change
 * notification without first comparing it to the current one.
 */
using System.ComponentModel.DataAnnotations;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    public class OperationAssignment : BusinessObjectBase
    {
        #region Constructors

        public OperationAssignment()
        {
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

        private int? _fiscalYearFk;

        public int? FiscalYearFk
        {
            get { return _fiscalYearFk; }
            set
            {
                _fiscalYearFk = value;
                RaisePropertyChanged(() => FiscalYearFk);
            }
        }

        private int? _administratorFk;

        /// <summary>
        /// Nullable, so an assignment can exist without an administrator key.
        /// </summary>
        public int? AdministratorFk
        {
            get { return _administratorFk; }
            set
            {
                _administratorFk = value;
                RaisePropertyChanged(() => AdministratorFk);
            }
        }

        private int _operationAssignmentTypeFk;

        public int OperationAssignmentTypeFk
        {
            get { return _operationAssignmentTypeFk; }
            set
            {
                _operationAssignmentTypeFk = value;
                RaisePropertyChanged(() => OperationAssignmentTypeFk);
            }
        }

        private byte[] _concurrencyTracking;

        public byte[] ConcurrencyTracking
        {
            // Internal getter: code in other assemblies can set this value but not read it, while
            // the setter still notifies listeners.
            internal get { return _concurrencyTracking; }
            set
            {
                _concurrencyTracking = value;
                RaisePropertyChanged(()=>ConcurrencyTracking);
            }
        }

        #endregion

        #region Navigation Properties

        public virtual FiscalYear FiscalYear { get; set; }
        /// <summary>
        /// The administrator is reached through a Person navigation rather than a dedicated type.
        /// </summary>
        public virtual Person Administrator { get; set; }
        public virtual OperationAssignmentType OperationAssignmentType { get; set; }

        #endregion
    }
}
