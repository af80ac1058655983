/*
 * Represents one fiscal year of a client and works out display and key values from its two dates.
 * The stored properties follow the store-then-notify setter pattern, and the constructor starts
 * all five child collections empty. The computed members read StartDate and EndDate on every call.
 * Changing a date therefore changes Name, PeriodName, ShortPeriodName and GetEndMonthFromDate at
 * once, but raises no notification for them.
 */
using Cyvevia.Bureau.Data.Properties;
using System.Collections.Generic;
using System.Linq;
using System;
using System.Collections.ObjectModel;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// One fiscal year of a client, from StartDate to EndDate.
    /// </summary>
    public class FiscalYear : BusinessObjectBase
    {
        private int _id;
        private int _fiscalYearTypeFk;
        private DateTime _startDate;
        private DateTime _endDate;
        private int _clientFk;
        private byte[] _concurrencyTracking;

        public FiscalYear()
        {
            Operations = new ObservableCollection<Operation>();
            OperationAssignments = new ObservableCollection<OperationAssignment>();
            MaterialFile = new ObservableCollection<MaterialFile>();
            DocumentNode = new ObservableCollection<DocumentNode>();
            CustomFields = new ObservableCollection<CustomField>();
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

        public int FiscalYearTypeFk
        {
            get { return _fiscalYearTypeFk; }
            set
            {
                _fiscalYearTypeFk = value;
                RaisePropertyChanged(() => FiscalYearTypeFk);
            }
        }

        public DateTime StartDate
        {
            get { return _startDate; }
            set
            {
                _startDate = value;
                RaisePropertyChanged(() => StartDate);
            }
        }

        public DateTime EndDate
        {
            get { return _endDate; }
            set
            {
                _endDate = value;
                RaisePropertyChanged(() => EndDate);
            }
        }

        public int ClientFk
        {
            get { return _clientFk; }
            set
            {
                _clientFk = value;
                RaisePropertyChanged(() => ClientFk);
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

        public virtual ObservableCollection<Operation> Operations { get; set; }
        public virtual ObservableCollection<OperationAssignment> OperationAssignments { get; set; }
        public virtual FiscalYearType FiscalYearType { get; set; }
        public virtual ObservableCollection<MaterialFile> MaterialFile { get; set; }
        public virtual Person Client { get; set; }
        public virtual ObservableCollection<DocumentNode> DocumentNode { get; set; }
        public virtual ObservableCollection<CustomField> CustomFields { get; set; }

        #region Computed members

        /// <summary>
        /// The operations of the year that are not children of another operation.
        /// </summary>
        public IEnumerable<Operation> TopOperations
        {
            // This is a lazy filter: the Where runs again on each enumeration, so it reflects
            // operations added later. The only test is whether OperationTemplateFk is null.
            get { return Operations.Where(o => o.OperationTemplateFk == null); }
        }

        /// <summary>
        /// "yyyy-MM-dd - yyyy-MM-dd".
        /// </summary>
        public string Name
        {
            // Both dates use the yyyy-MM-dd pattern with zero-padded months and days. A year from
            // the first of month 7 to the last day of month 6 of the next year Y+1 reads as
            // Y-07-01 - (Y+1)-06-30.
            get { return string.Format("{0:yyyy-MM-dd} - {1:yyyy-MM-dd}", StartDate, EndDate); }
        }

        public string PeriodName
        {
            // This returns the same text as Name, so there are two names for one value.
            get { return Name; }
        }

        /// <summary>
        /// "yyMM-yyMM", usable as a folder name.
        /// </summary>
        public string ShortPeriodName
        {
            get
            {
                // The pattern comes from the resource string, so the folder name changes if that
                // resource does. Both dates are formatted with it using the current culture and
                // joined by a single hyphen.
                var format = ResourceBureauData.Date_Time_ShortYear_And_Month;
                return string.Format("{0}-{1}", StartDate.ToString(format), EndDate.ToString(format));
            }
        }

        /// <summary>
        /// The year's end month as operations and documents hold it: yyyyMM of EndDate.
        /// </summary>
        public int GetEndMonthFromDate()
        {
            // Multiplying the year by 100 leaves two digits for the month (1 to 12), so a year
            // ending in month 6 of year Y gives Y*100 + 6. The values therefore sort in calendar
            // order.
            return EndDate.Year * 100 + EndDate.Month;
        }

        #endregion
    }
}
