/*
 * A tax year with its numeric year and the respite requests and delivery plans made for it. The
 * constructor starts both collections empty, and each scalar setter notifies after writing its
 * field.
 */
using System;
using System.Collections.ObjectModel;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// A tax year that respite requests and delivery plans are made for.
    /// </summary>
    public class TaxYear : BusinessObjectBase
    {
        private int _id;
        /// <summary>
        /// Year is separate from Id, so a row's Id need not equal its Year; requests and plans
        /// refer to the Id through their TaxYearFk.
        /// </summary>
        private int _year;
        private byte[] _concurrencyTracking;

        public TaxYear()
        {
            RespiteRequests = new ObservableCollection<RespiteRequest>();
            // Both collections are created here, so neither is null on a new instance.
            RespiteDeliveryPlan = new ObservableCollection<RespiteDeliveryPlan>();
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

        public int Year
        {
            get { return _year; }
            set
            {
                _year = value;
                RaisePropertyChanged(() => Year);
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

        public virtual ObservableCollection<RespiteRequest> RespiteRequests { get; set; }
        public virtual ObservableCollection<RespiteDeliveryPlan> RespiteDeliveryPlan { get; set; }
    }
}
