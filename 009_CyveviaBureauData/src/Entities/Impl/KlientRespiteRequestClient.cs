/*
 * Pairs one respite request with one client of the older register: each row holds a single
 * RESPITE_REQUEST_ID and a single CUST_ID, so a request with three clients needs three rows. Both
 * are nullable, and each setter stores its field before calling RaisePropertyChanged from
 * BusinessObjectBase.
 */
using System;
using System.Collections.ObjectModel;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// A client of a respite request of the older client register, kept as imported.
    /// </summary>
    public class KlientRespiteRequestClient : BusinessObjectBase
    {
        private int _id;
        private int? _rESPITE_REQUEST_ID;
        private int? _cUST_ID;

        public int Id
        {
            get { return _id; }
            set
            {
                _id = value;
                RaisePropertyChanged(() => Id);
            }
        }

        public int? RESPITE_REQUEST_ID
        {
            get { return _rESPITE_REQUEST_ID; }
            set
            {
                _rESPITE_REQUEST_ID = value;
                RaisePropertyChanged(() => RESPITE_REQUEST_ID);
            }
        }

        public int? CUST_ID
        {
            get { return _cUST_ID; }
            set
            {
                _cUST_ID = value;
                RaisePropertyChanged(() => CUST_ID);
            }
        }
    }
}
