/*
 * Links a person acting as an official to a parent person. It records an official type, an
 * optional from/to date range, optional A and B share counts, votes and a custom text. The Id,
 * keys and values raise change notifications through their setters, but OfficialElectionStatusId
 * is a plain auto-property and raises none. IsSelected is a selection flag that XML serialization
 * leaves out.
 */
using System;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    public class ClientOfficial : BusinessObjectBase
    {
        /// <summary>
        /// Auto-property with no RaisePropertyChanged call, so assigning it raises no change
        /// notification.
        /// </summary>
        public int? OfficialElectionStatusId { get; set; }

        #region Public Properties
        private int _id;
        public int Id
        {
            get { return _id; }
            set
            {
                _id = value;
                RaisePropertyChanged(() => this.Id);
            }
        }

        private int _officialParentFk;
        public int OfficialParentFk
        {
            get { return _officialParentFk; }
            set
            {
                _officialParentFk = value;
                RaisePropertyChanged(() => this.OfficialParentFk);
            }
        }

        private int _officialFk;
        public int OfficialFk
        {
            get { return _officialFk; }
            set
            {
                _officialFk = value;
                RaisePropertyChanged(() => this.OfficialFk);
            }
        }

        private int _officialTypeFk;
        public int OfficialTypeFk
        {
            get { return _officialTypeFk; }
            set
            {
                _officialTypeFk = value;
                RaisePropertyChanged(() => this.OfficialTypeFk);
            }
        }

        /// <summary>
        /// Both dates are nullable, so a period can lack a start, an end or both; nothing in this
        /// class compares FromDate with ToDate.
        /// </summary>
        private DateTime? _fromDate;
        public DateTime? FromDate
        {
            get { return _fromDate; }
            set
            {
                _fromDate = value;
                RaisePropertyChanged(() => this.FromDate);
            }
        }

        private DateTime? _toDate;
        public DateTime? ToDate
        {
            get { return _toDate; }
            set
            {
                _toDate = value;
                RaisePropertyChanged(() => this.ToDate);
            }
        }

        /// <summary>
        /// Nullable share counts: null means no count was recorded, which is distinct from 0.
        /// </summary>
        private int? _numberOfAStocks;
        public int? NumberOfAStocks
        {
            get { return _numberOfAStocks; }
            set
            {
                _numberOfAStocks = value;
                RaisePropertyChanged(() => this.NumberOfAStocks);
            }
        }

        private int? _numberOfBStocks;
        public int? NumberOfBStocks
        {
            get { return _numberOfBStocks; }
            set
            {
                _numberOfBStocks = value;
                RaisePropertyChanged(() => this.NumberOfBStocks);
            }
        }

        private int? _votes;
        /// <summary>
        /// Votes for internal use such as Client / AMO
        /// </summary>
        public int? Votes
        {
            get { return _votes; }
            set
            {
                _votes = value;
                RaisePropertyChanged(() => this.Votes);
            }
        }

        private bool _isSelected;
        /// <summary>
        /// XmlIgnore keeps XmlSerializer from writing or reading this flag, so a serialized copy
        /// does not carry the selection state.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                _isSelected = value;
                RaisePropertyChanged(() => this.IsSelected);
            }
        }

        private string _customText;
        public string CustomText
        {
            get { return _customText; }
            set
            {
                _customText = value;
                RaisePropertyChanged(() => this.CustomText);
            }
        }

        private byte[] _concurrencyTracking;
        public byte[] ConcurrencyTracking
        {
            // The getter here is public, unlike the internal getters on most sibling entities, so
            // any caller can read the token.
            get { return _concurrencyTracking; }
            set
            {
                _concurrencyTracking = value;
                RaisePropertyChanged(() => this.ConcurrencyTracking);
            }
        }
        #endregion

        #region Navigation Properties
        /// <summary>
        /// Two Person references: Official sits beside OfficialFk and OfficialParent beside
        /// OfficialParentFk, and both keys are non-nullable ints.
        /// </summary>
        public virtual OfficialType OfficialType { get; set; }
        public virtual Person Official { get; set; }
        public virtual Person OfficialParent { get; set; }
        #endregion
    }
}
