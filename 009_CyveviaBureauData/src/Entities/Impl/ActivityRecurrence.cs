/*
 * Stores the settings of a recurrence and the activities that share it as a bindable object. Each
 * property setter writes its private field and then calls the base class RaisePropertyChanged with
 * a lambda naming that property, so listeners see every change. Nothing here computes occurrences
 * or checks that the settings fit together; the values are only held. The Activity collection is
 * the one piece of state created up front, in the constructor.
 */
using System;
using System.Collections.ObjectModel;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    public class ActivityRecurrence : BusinessObjectBase
    {
        #region Fields
        private int _id;
        private int _recurrenceTypeFk;
        private int _interval;
        private int _dayNo;
        private int _weekOfMonthFk;
        private int _monthOfYearFk;
        /// <summary>
        /// StartDate is not nullable, so a recurrence whose StartDate was never set reports the
        /// DateTime default value rather than null. EndDate, below, can be left empty.
        /// </summary>
        private DateTime _startDate;
        private DateTime? _endDate;
        private int _weekDayFk;
        private int _numberOfOccurence;
        #endregion Fields

        #region Constructors
        /// <summary>
        /// Creates the Activity collection so callers can add to it right after construction
        /// without a null check. The public setter can still replace it, including with null.
        /// </summary>
        public ActivityRecurrence()
        {
            Activity = new ObservableCollection<Activity>();
        }

        #endregion Constructors

        #region Properties
        public int Id
        {
            get { return _id; }
            // The setter has no equality check, so assigning the current value again still raises
            // a change notification. The same holds for every property in this class.
            set
            {
                _id = value;
                RaisePropertyChanged(() => Id);
            }
        }

        public int RecurrenceTypeFk
        {
            get { return _recurrenceTypeFk; }
            set
            {
                _recurrenceTypeFk = value;
                RaisePropertyChanged(() => RecurrenceTypeFk);
            }
        }

        public int Interval
        {
            get { return _interval; }
            set
            {
                _interval = value;
                RaisePropertyChanged(() => Interval);
            }
        }

        public int DayNo
        {
            get { return _dayNo; }
            set
            {
                _dayNo = value;
                RaisePropertyChanged(() => DayNo);
            }
        }

        public int WeekOfMonthFk
        {
            get { return _weekOfMonthFk; }
            set
            {
                _weekOfMonthFk = value;
                RaisePropertyChanged(() => WeekOfMonthFk);
            }
        }

        public int MonthOfYearFk
        {
            get { return _monthOfYearFk; }
            set
            {
                _monthOfYearFk = value;
                RaisePropertyChanged(() => MonthOfYearFk);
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

        public DateTime? EndDate
        {
            get { return _endDate; }
            set
            {
                _endDate = value;
                RaisePropertyChanged(() => EndDate);
            }
        }

        public int WeekDayFk
        {
            get { return _weekDayFk; }
            set
            {
                _weekDayFk = value;
                RaisePropertyChanged(() => WeekDayFk);
            }
        }

        public int NumberOfOccurence
        {
            get { return _numberOfOccurence; }
            set
            {
                _numberOfOccurence = value;
                RaisePropertyChanged(() => NumberOfOccurence);
            }
        }

        #region Navigational Properties

        public virtual ObservableCollection<Activity> Activity { get; set; }

        #endregion Navigational Properties

        #endregion Properties
    }
}
