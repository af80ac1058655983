/*
 * Records, for one tax year and optionally one office, up to three date and percentage pairs, plus
 * who updated the row and when. Every value sits in a private field behind a property whose setter
 * assigns it and then calls RaisePropertyChanged, with no check or comparison, so assigning the
 * same value again still notifies. Nothing here links the pairs: a date can be set without its
 * percentage, and no order between the dates or range for the percentages is enforced.
 */
using System;
using System.Collections.ObjectModel;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// An office's plan for how many returns it delivers by each of three dates of a tax year.
    /// </summary>
    public class RespiteDeliveryPlan : BusinessObjectBase
    {
        private int _id;
        private int _taxYearFk;
        /// <summary>
        /// Date1 goes with Percentage1, Date2 with Percentage2 and Date3 with Percentage3. All six
        /// are nullable, so an unset pair reads as null rather than a default date or zero.
        /// </summary>
        private DateTime? _date1;
        private int? _percentage1;
        private DateTime? _date2;
        private int? _percentage2;
        private DateTime? _date3;
        private int? _percentage3;
        private DateTime? _updatedOn;
        /// <summary>
        /// UpdatedBy is a plain int key; no code here ties it to the Person navigation property.
        /// </summary>
        private int? _updatedBy;
        private byte[] _concurrencyTracking;
        /// <summary>
        /// OfficeFk is nullable, so a plan need not belong to an office, whereas TaxYearFk always
        /// holds a value.
        /// </summary>
        private int? _officeFk;

        public int Id
        {
            get { return _id; }
            set
            {
                _id = value;
                RaisePropertyChanged(() => Id);
            }
        }

        public int TaxYearFk
        {
            get { return _taxYearFk; }
            set
            {
                _taxYearFk = value;
                RaisePropertyChanged(() => TaxYearFk);
            }
        }

        public DateTime? Date1
        {
            get { return _date1; }
            set
            {
                _date1 = value;
                RaisePropertyChanged(() => Date1);
            }
        }

        public int? Percentage1
        {
            get { return _percentage1; }
            set
            {
                _percentage1 = value;
                RaisePropertyChanged(() => Percentage1);
            }
        }

        public DateTime? Date2
        {
            get { return _date2; }
            set
            {
                _date2 = value;
                RaisePropertyChanged(() => Date2);
            }
        }

        public int? Percentage2
        {
            get { return _percentage2; }
            set
            {
                _percentage2 = value;
                RaisePropertyChanged(() => Percentage2);
            }
        }

        public DateTime? Date3
        {
            get { return _date3; }
            set
            {
                _date3 = value;
                RaisePropertyChanged(() => Date3);
            }
        }

        public int? Percentage3
        {
            get { return _percentage3; }
            set
            {
                _percentage3 = value;
                RaisePropertyChanged(() => Percentage3);
            }
        }

        public DateTime? UpdatedOn
        {
            get { return _updatedOn; }
            set
            {
                _updatedOn = value;
                RaisePropertyChanged(() => UpdatedOn);
            }
        }

        public int? UpdatedBy
        {
            get { return _updatedBy; }
            set
            {
                _updatedBy = value;
                RaisePropertyChanged(() => UpdatedBy);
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

        public int? OfficeFk
        {
            get { return _officeFk; }
            set
            {
                _officeFk = value;
                RaisePropertyChanged(() => OfficeFk);
            }
        }

        public virtual Person Person { get; set; }
        public virtual TaxYear TaxYear { get; set; }
        /// <summary>
        /// Office and OfficeFk are set independently; setting one leaves the other unchanged.
        /// </summary>
        public virtual Office Office { get; set; }
    }
}
