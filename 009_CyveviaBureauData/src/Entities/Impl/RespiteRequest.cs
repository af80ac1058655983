/*
 * Holds one request for respite: the bureau, the requesting administrator, the status, the type
 * and the tax year as int keys with matching navigation properties, along with the request date,
 * an optional respite number, a text payload and the clients it covers. The constructor starts
 * Clients empty. Each scalar setter writes its field and then calls RaisePropertyChanged.
 */
using System;
using System.Collections.ObjectModel;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// A bureau's request for respite with tax returns, for a tax year and a set of clients.
    /// </summary>
    public class RespiteRequest : BusinessObjectBase
    {
        private int _id;
        private int _bureauInformationFk;
        /// <summary>
        /// A non-nullable DateTime, so an unset request date reads as DateTime.MinValue rather than
        /// null.
        /// </summary>
        private DateTime _respiteRequestDate;
        private int _respiteRequestByAdminFk;
        private int _respiteRequestStatusFk;
        /// <summary>
        /// Nullable, so a request can exist without a respite number.
        /// </summary>
        private int? _respiteNumber;
        private int _respiteTypeFk;
        private int _taxYearFk;
        private byte[] _concurrencyTracking;
        /// <summary>
        /// Stored as a plain string; nothing here checks that it holds well-formed XML.
        /// </summary>
        private string _requestXmlData;

        public RespiteRequest()
        {
            // Clients starts as an empty collection so a new request can take RespiteClient rows
            // at once; the public setter can still replace it, including with null.
            Clients = new ObservableCollection<RespiteClient>();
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

        public int BureauInformationFk
        {
            get { return _bureauInformationFk; }
            set
            {
                _bureauInformationFk = value;
                RaisePropertyChanged(() => BureauInformationFk);
            }
        }

        public DateTime RespiteRequestDate
        {
            get { return _respiteRequestDate; }
            set
            {
                _respiteRequestDate = value;
                RaisePropertyChanged(() => RespiteRequestDate);
            }
        }

        public int RespiteRequestByAdminFk
        {
            get { return _respiteRequestByAdminFk; }
            set
            {
                _respiteRequestByAdminFk = value;
                RaisePropertyChanged(() => RespiteRequestByAdminFk);
            }
        }

        public int RespiteRequestStatusFk
        {
            get { return _respiteRequestStatusFk; }
            set
            {
                _respiteRequestStatusFk = value;
                RaisePropertyChanged(() => RespiteRequestStatusFk);
            }
        }

        public int? RespiteNumber
        {
            get { return _respiteNumber; }
            set
            {
                _respiteNumber = value;
                RaisePropertyChanged(() => RespiteNumber);
            }
        }

        public int RespiteTypeFk
        {
            get { return _respiteTypeFk; }
            set
            {
                _respiteTypeFk = value;
                RaisePropertyChanged(() => RespiteTypeFk);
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

        public byte[] ConcurrencyTracking
        {
            get { return _concurrencyTracking; }
            set
            {
                _concurrencyTracking = value;
                RaisePropertyChanged(() => ConcurrencyTracking);
            }
        }

        public string RequestXmlData
        {
            get { return _requestXmlData; }
            set
            {
                _requestXmlData = value;
                RaisePropertyChanged(() => RequestXmlData);
            }
        }

        public virtual BureauInformation BureauInformation { get; set; }
        public virtual Person RespiteRequestByAdmin { get; set; }
        /// <summary>
        /// Each RespiteClient carries its own RespiteRequestFk and RespiteRequest, and adding one
        /// to this collection does not set either of them here.
        /// </summary>
        public virtual ObservableCollection<RespiteClient> Clients { get; set; }
        /// <summary>
        /// The navigation property is RespiteRequestStatus while its key is RespiteRequestStatusFk;
        /// nothing here keeps the two in step.
        /// </summary>
        public virtual RespiteStatusType RespiteRequestStatus { get; set; }
        public virtual RespiteType RespiteType { get; set; }
        public virtual TaxYear TaxYear { get; set; }
    }
}
