using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// A signer of a digital signature case file, with the official role it signs in.
    /// </summary>
    public class DigitalSignatureSigner : BusinessObjectBase
    {
        private int _id;
        private int? _personFk;
        private byte[] _concurrencyTracking;
        private int? _officialTypeFk;
        private string _externalApplicationSignerTypeIds;
        private int _caseFileFk;
        private string _name;
        private string _email;
        private string _phone;

        public int Id
        {
            get { return _id; }
            set
            {
                _id = value;
                RaisePropertyChanged(() => Id);
            }
        }

        public int? PersonFk
        {
            get { return _personFk; }
            set
            {
                _personFk = value;
                RaisePropertyChanged(() => PersonFk);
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

        public int? OfficialTypeFk
        {
            get { return _officialTypeFk; }
            set
            {
                _officialTypeFk = value;
                RaisePropertyChanged(() => OfficialTypeFk);
            }
        }

        public string ExternalApplicationSignerTypeIds
        {
            get { return _externalApplicationSignerTypeIds; }
            set
            {
                _externalApplicationSignerTypeIds = value;
                RaisePropertyChanged(() => ExternalApplicationSignerTypeIds);
            }
        }

        public int CaseFileFk
        {
            get { return _caseFileFk; }
            set
            {
                _caseFileFk = value;
                RaisePropertyChanged(() => CaseFileFk);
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

        public string Email
        {
            get { return _email; }
            set
            {
                _email = value;
                RaisePropertyChanged(() => Email);
            }
        }

        public string Phone
        {
            get { return _phone; }
            set
            {
                _phone = value;
                RaisePropertyChanged(() => Phone);
            }
        }

        /// <summary>
        /// Not stored: the official roles the person holds for the client, filled when the
        /// client's officials are offered as signers.
        /// </summary>
        [NotMapped]
        public List<OfficialType> Roles { get; set; }

        /// <summary>
        /// Not stored: the address the invitation goes to when the signer is picked from the
        /// client's officials.
        /// </summary>
        [NotMapped]
        public string SignerEmail { get; set; }

        /// <summary>
        /// Not stored: whether the signer is ticked in the signer selection.
        /// </summary>
        [NotMapped]
        public bool IsSelected { get; set; }

        /// <summary>
        /// Not stored: whether the signer has an address to send to; hides the base IsValid().
        /// </summary>
        [NotMapped]
        public new bool IsValid { get; set; }

        public virtual Person Person { get; set; }
        public virtual OfficialType OfficialType { get; set; }
        public virtual DigitalSignatureCaseFile DigitalSignatureCaseFile { get; set; }
    }
}
