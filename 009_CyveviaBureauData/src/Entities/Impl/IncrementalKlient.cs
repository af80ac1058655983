/*
 * Holds one client row of the older register while an incremental import runs, as eleven values
 * behind change-notifying properties. Every setter stores its backing field and then calls
 * RaisePropertyChanged, inherited from BusinessObjectBase, with a lambda that names the property.
 * The lambda refers to the property itself rather than to a string literal, so renaming a property
 * keeps the call in step and a mismatch fails to compile. The role flags, PersonTypeFk, Ssn,
 * Signature and ClientNumber carry the same names and types as on Person.
 */
using System;
using System.Collections.ObjectModel;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// A client row read from the older client register for an incremental import.
    /// </summary>
    public class IncrementalKlient : BusinessObjectBase
    {
        /// <summary>
        /// Values left unset: the nullable ints stay null, the three role flags start false and
        /// KlientGuid starts as Guid.Empty, so a flag that was never assigned reads the same as one
        /// set to false.
        /// </summary>
        private int _id;
        private int? _officeFk;
        private string _name;
        private string _ssn;
        private string _clientNumber;
        private string _signature;
        private int? _personTypeFk;
        private bool _isAdministrator;
        private bool _isClient;
        private bool _isOfficial;
        private Guid _klientGuid;

        public int Id
        {
            get { return _id; }
            set
            {
                _id = value;
                // No equality check comes first, so assigning the value the property already holds
                // still calls RaisePropertyChanged; the field is written before the call, so a
                // handler that reads Id back sees the new value.
                RaisePropertyChanged(() => Id);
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

        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                RaisePropertyChanged(() => Name);
            }
        }

        public string Ssn
        {
            get { return _ssn; }
            set
            {
                _ssn = value;
                RaisePropertyChanged(() => Ssn);
            }
        }

        public string ClientNumber
        {
            get { return _clientNumber; }
            set
            {
                _clientNumber = value;
                RaisePropertyChanged(() => ClientNumber);
            }
        }

        public string Signature
        {
            get { return _signature; }
            set
            {
                _signature = value;
                RaisePropertyChanged(() => Signature);
            }
        }

        public int? PersonTypeFk
        {
            get { return _personTypeFk; }
            set
            {
                _personTypeFk = value;
                RaisePropertyChanged(() => PersonTypeFk);
            }
        }

        public bool IsAdministrator
        {
            get { return _isAdministrator; }
            set
            {
                _isAdministrator = value;
                RaisePropertyChanged(() => IsAdministrator);
            }
        }

        public bool IsClient
        {
            get { return _isClient; }
            set
            {
                _isClient = value;
                RaisePropertyChanged(() => IsClient);
            }
        }

        public bool IsOfficial
        {
            get { return _isOfficial; }
            set
            {
                _isOfficial = value;
                RaisePropertyChanged(() => IsOfficial);
            }
        }

        /// <summary>
        /// Same name and Guid type as IncrementalKlientImport.KlientGuid.
        /// </summary>
        public Guid KlientGuid
        {
            get { return _klientGuid; }
            set
            {
                _klientGuid = value;
                RaisePropertyChanged(() => KlientGuid);
            }
        }
    }
}
