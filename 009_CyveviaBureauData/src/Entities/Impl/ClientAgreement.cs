/*
 * Records one agreement given to a client. Int key fields for the client, administrator, agreement
 * and optional document sit beside the matching navigation properties. It also holds a title,
 * description, issuer, audit stamps and an optional validity period. Every setter stores the value
 * and then calls the inherited RaisePropertyChanged with a lambda naming that property.
 * DocumentName stands apart from DocumentFk and Document, and nothing here fills it from them.
 */
namespace Cyvevia.Bureau.Data.Entities.Impl {
    using System;

    public class ClientAgreement : BusinessObjectBase {
        #region Variables

        /// <summary>
        /// DocumentName is held directly, so it keeps whatever value it is given even when
        /// DocumentFk or Document change.
        /// </summary>
        private string documentName;

        private int _id;
        private int _clientFk;
        /// <summary>
        /// AdminFk and ClientFk are separate keys whose related objects share the type Person,
        /// exposed below as Administrator and Client.
        /// </summary>
        private int _adminFk;
        private int _agreementFk;
        private string _issuedBy;
        private string _title;
        private string _description;
        /// <summary>
        /// CreatedOn and UpdatedOn are non-nullable, so an unset value reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        private DateTime _createdOn;
        private DateTime _updatedOn;
        /// <summary>
        /// UpdatedBy and CreatedBy are int values, not Person references, and this class sets
        /// neither of them automatically.
        /// </summary>
        private int _updatedBy;
        private int _createdBy;
        /// <summary>
        /// A null StartDate or EndDate means that bound is not recorded, and the class does not
        /// compare the two dates.
        /// </summary>
        private DateTime? _startDate;
        private DateTime? _endDate;
        /// <summary>
        /// A null DocumentFk allows an agreement with no document; when it is set, it is still a
        /// separate value from the Document property.
        /// </summary>
        private int? _documentFk;
        private byte[] _concurrencyTracking;

        #endregion Variables

        #region Properties

        public string DocumentName {
            get { return this.documentName; }
            set {
                this.documentName = value;
                this.RaisePropertyChanged(() => this.DocumentName);
            }
        }

        public int Id {
            get { return this._id; }
            set {
                this._id = value;
                this.RaisePropertyChanged(() => this.Id);
            }
        }

        public int ClientFk {
            get { return this._clientFk; }
            set {
                this._clientFk = value;
                this.RaisePropertyChanged(() => this.ClientFk);
            }
        }

        public int AdminFk {
            get { return this._adminFk; }
            set {
                this._adminFk = value;
                this.RaisePropertyChanged(() => this.AdminFk);
            }
        }

        public int AgreementFk {
            get { return this._agreementFk; }
            set {
                this._agreementFk = value;
                this.RaisePropertyChanged(() => this.AgreementFk);
            }
        }

        public string IssuedBy {
            get { return this._issuedBy; }
            set {
                this._issuedBy = value;
                this.RaisePropertyChanged(() => this.IssuedBy);
            }
        }

        public string Title {
            get { return this._title; }
            set {
                this._title = value;
                this.RaisePropertyChanged(() => this.Title);
            }
        }

        public string Description {
            get { return this._description; }
            set {
                this._description = value;
                this.RaisePropertyChanged(() => this.Description);
            }
        }

        public DateTime CreatedOn {
            get { return this._createdOn; }
            set {
                this._createdOn = value;
                this.RaisePropertyChanged(() => this.CreatedOn);
            }
        }

        public DateTime UpdatedOn {
            get { return this._updatedOn; }
            set {
                this._updatedOn = value;
                this.RaisePropertyChanged(() => this.UpdatedOn);
            }
        }

        public int UpdatedBy {
            get { return this._updatedBy; }
            set {
                this._updatedBy = value;
                this.RaisePropertyChanged(() => this.UpdatedBy);
            }
        }

        public int CreatedBy {
            get { return this._createdBy; }
            set {
                this._createdBy = value;
                this.RaisePropertyChanged(() => this.CreatedBy);
            }
        }

        public DateTime? StartDate {
            get { return this._startDate; }
            set {
                this._startDate = value;
                this.RaisePropertyChanged(() => this.StartDate);
            }
        }

        public DateTime? EndDate {
            get { return this._endDate; }
            set {
                this._endDate = value;
                this.RaisePropertyChanged(() => this.EndDate);
            }
        }

        public int? DocumentFk {
            get { return this._documentFk; }
            set {
                this._documentFk = value;
                this.RaisePropertyChanged(() => this.DocumentFk);
            }
        }

        /// <summary>
        /// Both accessors here are public, so any caller can read and replace the tracking bytes.
        /// </summary>
        public byte[] ConcurrencyTracking {
            get { return this._concurrencyTracking; }
            set {
                this._concurrencyTracking = value;
                this.RaisePropertyChanged(() => this.ConcurrencyTracking);
            }
        }

        #endregion Properties

        #region Getters And Setters

        /// <summary>
        /// These virtual navigation properties have no backing fields and raise no change
        /// notification when assigned, unlike the properties above.
        /// </summary>
        public virtual Agreement Agreement { get; set; }

        public virtual Person Administrator { get; set; }

        public virtual Person Client { get; set; }

        public virtual Document Document { get; set; }

        #endregion Getters And Setters
    }
}
