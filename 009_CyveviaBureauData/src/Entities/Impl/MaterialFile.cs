/*
 * Tracks a piece of material linked to a client that may later be returned: who received and
 * returned it, when, from and to whom, and the receipts, material type, fiscal year and operation
 * it belongs to. Every key other than Id, and both dates, are nullable, so a record can exist with
 * only some of these set. Each scalar setter stores its value and then calls RaisePropertyChanged.
 * The navigation properties at the end are auto-properties and are not synchronised with the
 * matching key fields.
 */
using System;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    public class MaterialFile : BusinessObjectBase
    {
        #region Private variables
        
        private int _id;
        private int? _receivedByAdministratorFk;
        private int? _returnedByAdministratorFk;
        private string _returnedTo;
        private DateTime? _returnedDate;
        private byte[] _concurrencyTracking;
        private int? _clientFk;
        private string _description;
        private int? _materialTypeFk;
        private int? _fiscalYearFk;
        private bool _isReturned;
        private string _receivedFrom;
        private DateTime? _receivedDate;
        private int? _operationFk;
        private int? _receivedReceiptFk;
        private int? _returnedReceiptFk;
        private int? _endMonth;


        #endregion

        /// <summary>
        /// IsReturned is assigned through its property, so RaisePropertyChanged runs during
        /// construction even though the field already defaults to false.
        /// </summary>
        public MaterialFile()
        {
            IsReturned = false;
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

        /// <summary>
        /// Nullable like the other keys, so a material file can exist before anyone is recorded as
        /// having received it.
        /// </summary>
        public int? ReceivedByAdministratorFk
        {
        	get { return _receivedByAdministratorFk; }
        	set
        	{
        		_receivedByAdministratorFk = value;
                RaisePropertyChanged(() => ReceivedByAdministratorFk);
        	}
        }

        public int? ReturnedByAdministratorFk
        {
        	get { return _returnedByAdministratorFk; }
        	set
        	{
        		_returnedByAdministratorFk = value;
                RaisePropertyChanged(() => ReturnedByAdministratorFk);
        	}
        }

        public string ReturnedTo
        {
        	get { return _returnedTo; }
        	set
        	{
        		_returnedTo = value;
                RaisePropertyChanged(() => ReturnedTo);
        	}
        }

        public DateTime? ReturnedDate
        {
        	get { return _returnedDate; }
        	set
        	{
        		_returnedDate = value;
                RaisePropertyChanged(() => ReturnedDate);
        	}
        }

        /// <summary>
        /// Only this assembly can read these bytes back, because the getter is internal; the setter
        /// keeps the array reference as given.
        /// </summary>
        public byte[] ConcurrencyTracking
        {
        	internal get { return _concurrencyTracking; }
        	set
        	{
        		_concurrencyTracking = value;
                RaisePropertyChanged(() => ConcurrencyTracking);
        	}
        }

        public int? ClientFk
        {
        	get { return _clientFk; }
        	set
        	{
        		_clientFk = value;
                RaisePropertyChanged(() => ClientFk);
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

        public int? MaterialTypeFk
        {
        	get { return _materialTypeFk; }
        	set
        	{
        		_materialTypeFk = value;
                RaisePropertyChanged(() => MaterialTypeFk);
        	}
        }

        public int? FiscalYearFk
        {
        	get { return _fiscalYearFk; }
        	set
        	{
        		_fiscalYearFk = value;
                RaisePropertyChanged(() => FiscalYearFk);
        	}
        }

        /// <summary>
        /// Kept independently of ReturnedDate, ReturnedTo, ReturnedByAdministratorFk and
        /// ReturnedReceiptFk. This class sets none of them from the others, so a record can be
        /// flagged returned with those still null, or the reverse.
        /// </summary>
        public bool IsReturned
        {
        	get { return _isReturned; }
        	set
        	{
        		_isReturned = value;
                RaisePropertyChanged(() => IsReturned);
        	}
        }

        public string ReceivedFrom
        {
        	get { return _receivedFrom; }
        	set
        	{
        		_receivedFrom = value;
                RaisePropertyChanged(() => ReceivedFrom);
        	}
        }

        public DateTime? ReceivedDate
        {
        	get { return _receivedDate; }
        	set
        	{
        		_receivedDate = value;
                RaisePropertyChanged(() => ReceivedDate);
        	}
        }

        public int? OperationFk
        {
        	get { return _operationFk; }
        	set
        	{
        		_operationFk = value;
                RaisePropertyChanged(() => OperationFk);
        	}
        }

        public int? ReceivedReceiptFk
        {
        	get { return _receivedReceiptFk; }
        	set
        	{
        		_receivedReceiptFk = value;
                RaisePropertyChanged(() => ReceivedReceiptFk);
        	}
        }

        public int? ReturnedReceiptFk
        {
        	get { return _returnedReceiptFk; }
        	set
        	{
        		_returnedReceiptFk = value;
                RaisePropertyChanged(() => ReturnedReceiptFk);
        	}
        }

        /// <summary>
        /// Any int or null is accepted here with no range check, so values such as 0 or 13 are
        /// stored as given.
        /// </summary>
        public int? EndMonth
        {
        	get { return _endMonth; }
        	set
        	{
        		_endMonth = value;
                RaisePropertyChanged(() => EndMonth);
        	}
        }


        #region Navigation Properties
        /// <summary>
        /// ReceivedByAdministrator, ReturnedByAdministrator and Client all use Person, so the three
        /// roles are told apart only by which property holds the object.
        /// </summary>
        public virtual Person ReceivedByAdministrator { get; set; }

		public virtual Person ReturnedByAdministrator { get; set; }

		public virtual FiscalYear FiscalYear { get; set; }

		public virtual Person Client { get; set; }

		public virtual MaterialType MaterialType { get; set; }

		public virtual Operation Operation { get; set; }

		/// <summary>
		/// Two properties here share the MaterialFileReceipt type, and nothing in this class links
		/// either one to ReceivedReceiptFk or ReturnedReceiptFk in particular.
		/// </summary>
		public virtual MaterialFileReceipt MaterialFileReceipt { get; set; }

		public virtual MaterialFileReceipt MaterialFileReceipt1 { get; set; }
		
		#endregion

    }
}
