/*
 * Holds one administrator's login for one external provider; its setters store the value and call
 * RaisePropertyChanged even when it has not changed. Two keys point at Person rows. AdminFk is
 * always set because it is a non-nullable int, and it pairs with the Administrator navigation. The
 * optional UpdatedBy pairs with PersonUpdated. UpdatedOn and UpdatedBy are plain fields that
 * nothing here fills in on change, so callers set both when they edit.
 */
using System;
using System.Collections.ObjectModel;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// An administrator's user name and password at an external provider.
    /// </summary>
    public class ExternalCredential : BusinessObjectBase
    {
        private int _id;
        private int _adminFk;
        private string _username;
        private string _password;
        /// <summary>
        /// Each credential names exactly one provider; an unsaved one with none assigned holds 0.
        /// </summary>
        private int _externalProviderFk;
        /// <summary>
        /// This is nullable: a credential that was never edited can keep null in both UpdatedOn and
        /// UpdatedBy.
        /// </summary>
        private DateTime? _updatedOn;
        private int? _updatedBy;
        /// <summary>
        /// These are opaque bytes that are only stored and returned here.
        /// </summary>
        private byte[] _concurrencyTracking;

        public int Id
        {
            get { return _id; }
            set
            {
                _id = value;
                RaisePropertyChanged(() => Id);
            }
        }

        public int AdminFk
        {
            get { return _adminFk; }
            set
            {
                _adminFk = value;
                RaisePropertyChanged(() => AdminFk);
            }
        }

        public string Username
        {
            get { return _username; }
            set
            {
                _username = value;
                RaisePropertyChanged(() => Username);
            }
        }

        public string Password
        {
            get { return _password; }
            set
            {
                _password = value;
                RaisePropertyChanged(() => Password);
            }
        }

        public int ExternalProviderFk
        {
            get { return _externalProviderFk; }
            set
            {
                _externalProviderFk = value;
                RaisePropertyChanged(() => ExternalProviderFk);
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

        public virtual Person Administrator { get; set; }
        public virtual ExternalProvider ExternalProvider { get; set; }
        public virtual Person PersonUpdated { get; set; }
    }
}
