/*
 * Describes a period type record and derives scheduling facts from it. Id, Name, PeriodsPerYear,
 * MonthsPerPeriod and CultureName each raise a change notification on every set. HasTemplate
 * combines PeriodsPerYear with WeekBasedPeriodType, which is computed from Id alone, so changing
 * Id changes the week classification without any notification of its own. GetNumberOfIterations
 * uses the static NumberOfMonths to turn a date range into a count of periods.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    public class OperationPeriodType : BusinessObjectBase, IBasicReferenceTypeWithCultureName
    {
        /// <summary>
        /// The no-period type of each culture (SE, NO, DK), which NjReferenceCombo puts first.
        /// </summary>
        public const OperationPeriodTypeEnum Other = OperationPeriodTypeEnum.SE_NoPeriod;
        public const OperationPeriodTypeEnum IndustrialSvenskKulturellPlan = OperationPeriodTypeEnum.NO_NoPeriod;
        public const OperationPeriodTypeEnum Disbursement = OperationPeriodTypeEnum.DK_NoPeriod;

        private int _id;
        private string _name;
        private Byte[] _concurrencyTracking;
        private int? _periodsPerYear;
        private int? _monthsPerPeriod;
        private string _cultureName;

        public bool HasTemplate
        {
            get
            {
                int? ppyOrNull = PeriodsPerYear;
                // && binds tighter than ||, so this reads (PeriodsPerYear above 1) or (any
                // week-based Id). A null PeriodsPerYear compares as false and falls through to the
                // week test.
                if (ppyOrNull != null && ppyOrNull > 1 || WeekBasedPeriodType != WeekSubTypeEnum.None)
                {
                    return true;
                }
                return false;
            }
        }


        public WeekSubTypeEnum WeekBasedPeriodType
        {
            get
            {
                // Only Ids 20 through 28 are week-based; every other Id, including 0 on a new
                // instance, yields None.
                if (Id == 20 || Id == 21 || Id == 22)
                {
                    return WeekSubTypeEnum.All;
                }
                if (Id == 23 || Id == 25 || Id == 27)
                {
                    return WeekSubTypeEnum.Even;
                }
                if (Id == 28 || Id == 26 || Id == 24)
                {
                    return WeekSubTypeEnum.Odd;
                }
                return WeekSubTypeEnum.None;
            }
        }

        public int? GetNumberOfIterations(DateTime startDate, DateTime endDate)
        {
            var periodsPerYear = PeriodsPerYear;
            // A null, 0, 1 or negative PeriodsPerYear is returned unchanged, and the dates are
            // never read.
            if (periodsPerYear == null || periodsPerYear <= 1)
            {
                return periodsPerYear;
            }
            var months = NumberOfMonths(startDate, endDate);
            // Divides the inclusive month count by the months per period and rounds any fraction
            // up. January to December with 4 per year gives 12 / 3 = 4, while January to February
            // gives 2 / 3 ≈ 0.67, which truncates to 0 and is then raised to 1.
            double iterations = months / (((double) 12) / periodsPerYear.Value);
            if (iterations == (int) iterations)
            {
                return (int) iterations;
            }
            return (int) iterations + 1;
        }

        private static int GetMonthsSince1950(DateTime date)
        {
            // Days are ignored, and the 1950 base cancels out in NumberOfMonths, so earlier years
            // only make this intermediate value negative.
            return ((date.Year - 1950) * 12 + date.Month);
        }

        public static int NumberOfMonths(DateTime startDate, DateTime endDate)
        {
            // Counts both end months: 31 January to 1 February of the same year gives 2, and a
            // range within one month gives 1.
            return GetMonthsSince1950(endDate) - GetMonthsSince1950(startDate) + 1;
        }


        public int Id
        {
            get { return _id; }
            set {
                _id = value;
                RaisePropertyChanged(()=>Id);
            }
        }

        public string Name
        {
            get { return _name; }
            set {
                _name = value;
                RaisePropertyChanged(()=>Name);
            }
        }

        public Byte[] ConcurrencyTracking
        {
            internal get { return _concurrencyTracking; }
            set { 
                _concurrencyTracking = value;
                RaisePropertyChanged(() => ConcurrencyTracking);
            }
        }

        public int? PeriodsPerYear
        {
            get { return _periodsPerYear; }
            set { 
                _periodsPerYear = value;
                RaisePropertyChanged(() => PeriodsPerYear);
            }
        }

        public int? MonthsPerPeriod
        {
            get { return _monthsPerPeriod; }
            set { 
                _monthsPerPeriod = value;
                RaisePropertyChanged(() => MonthsPerPeriod);
            }
        }

        public string CultureName
        {
            get { return _cultureName; }
            set { 
                _cultureName = value;
                RaisePropertyChanged(() => CultureName);
            }
        }



    }
}
