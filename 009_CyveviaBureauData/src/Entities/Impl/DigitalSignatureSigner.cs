using System;
using System.Collections.ObjectModel;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// A signer of a digital signature case file, with the official role it signs in.
    /// </summary>
    public class DigitalSignatureSigner : BusinessObjectBase
    {
        private int _id;
        private int _personFk;
        private byte[] _concurrencyTracking;
        private int? _officialTypeFk;
        private string _externalApplicationSignerTypeIds;
        private int _caseFileFk;

        public int Id
        {
            get { return _id; }
            set
            {
                _id = value;
                RaisePropertyChanged(() => Id);
            }
        }

        public int PersonFk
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

        public virtual Person Person { get; set; }
        public virtual OfficialType OfficialType { get; set; }
        public virtual DigitalSignatureCaseFile DigitalSignatureCaseFile { get; set; }
    }
}
