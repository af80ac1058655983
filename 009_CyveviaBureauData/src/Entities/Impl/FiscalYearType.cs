/*
 * Describes a kind of fiscal year by its first month and length, and GetDates turns that into
 * concrete dates for a given calendar year; the setters store then notify.
 */
using System;
using System.Collections.ObjectModel;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// Kind of fiscal year: its start month and length; the rows follow FiscalYearTypeEnum.
    /// </summary>
    public class FiscalYearType : BusinessObjectBase, IBasicReferenceType
    {
        private int _id;
        private string _name;
        private int _startMonth;
        private int _numberOfMonths;
        private byte[] _concurrencyTracking;
        /// <summary>
        /// This is stored separately from StartMonth and NumberOfMonths, and GetDates does not read
        /// it, so nothing here keeps it consistent with them.
        /// </summary>
        private int _endMonth;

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

        public int StartMonth
        {
            get { return _startMonth; }
            set
            {
                _startMonth = value;
                RaisePropertyChanged(() => StartMonth);
            }
        }

        public int NumberOfMonths
        {
            get { return _numberOfMonths; }
            set
            {
                _numberOfMonths = value;
                RaisePropertyChanged(() => NumberOfMonths);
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

        public int EndMonth
        {
            get { return _endMonth; }
            set
            {
                _endMonth = value;
                RaisePropertyChanged(() => EndMonth);
            }
        }

        /// <summary>
        /// The first and last day of the fiscal year of this type that starts in calendarYear.
        /// </summary>
        public void GetDates(int calendarYear, out DateTime startDate, out DateTime endDate)
        {
            // StartMonth must be 1 to 12, or the DateTime constructor throws
            // ArgumentOutOfRangeException; the year starts on day 1 of that month.
            startDate = new DateTime(calendarYear, StartMonth, 1);
            // Adding the length and stepping back one day lands on the last day of the final
            // month. StartMonth 7 with 12 months starts on the first of month 7 of Y, moves to the
            // first of month 7 of Y+1, and ends on the last day of month 6 of Y+1. A
            // NumberOfMonths of 0 gives an end one day before the start.
            endDate = startDate.AddMonths(NumberOfMonths).AddDays(-1);
        }
    }
}
