/*
 * Links a communication to an optional Person and an optional email address type, with an
 * EmailAddress string held alongside. Scalar setters store the value and then call the inherited
 * RaisePropertyChanged, while the virtual navigation properties do not notify. EmailAddressType
 * lists these rows in its CommunicationPerson collection.
 */
namespace Cyvevia.Bureau.Data.Entities.Impl {
    #region Using Directives

    using log4net;
    using Cyvevia.Base;

    #endregion Using Directives

    public class CommunicationPerson : BusinessObjectBase {
        #region Variables

        private int _id;
        private int _communicationFk;
        /// <summary>
        /// PersonFk and EmailAddressTypeFk are nullable, so a row may name neither, while
        /// CommunicationFk is required and is 0 until set.
        /// </summary>
        private int? _personFk;
        private int? _emailAddressTypeFk;
        private string _emailAddress;

        #endregion Variables

        #region Properties

        public int Id {
            get { return _id; }
            set {
                _id = value;
                this.RaisePropertyChanged(() => Id);
            }
        }

        public int CommunicationFk {
            get { return _communicationFk; }
            set {
                _communicationFk = value;
                this.RaisePropertyChanged(() => this.CommunicationFk);
            }
        }

        public int? PersonFk {
            get { return _personFk; }
            set {
                _personFk = value;
                this.RaisePropertyChanged(() => this.PersonFk);
            }
        }

        public int? EmailAddressTypeFk {
            get { return _emailAddressTypeFk; }
            set {
                _emailAddressTypeFk = value;
                this.RaisePropertyChanged(() => this.EmailAddressTypeFk);
            }
        }

        /// <summary>
        /// EmailAddress is stored as given, without any format check, and is independent of
        /// PersonFk and Person.
        /// </summary>
        public string EmailAddress {
            get { return _emailAddress; }
            set {
                _emailAddress = value;
                this.RaisePropertyChanged(() => this.EmailAddress);
            }
        }

        #endregion Properties

        #region Getters and Setters Related Entities

        public virtual Communication Communication { get; set; }

        public virtual Person Person { get; set; }

        public virtual EmailAddressType EmailAddressType { get; set; }

        #endregion Getters and Setters Related Entities
    }
}
