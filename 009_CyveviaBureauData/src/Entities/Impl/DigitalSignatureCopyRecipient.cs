/*
 * Holds one copy recipient for the digital signature case file given by CaseFileFk, with an
 * optional PersonFk and its own Name and Email strings. Scalar setters store the value and then
 * notify through the inherited RaisePropertyChanged. The virtual DigitalSignatureCaseFile and
 * Person properties hold the related objects without notifying.
 */
namespace Cyvevia.Bureau.Data.Entities.Impl {
    #region Using Directives

    using log4net;
    using Cyvevia.Base;

    #endregion Using Directives

    public class DigitalSignatureCopyRecipient : BusinessObjectBase {
        #region Variables

        private int _id;
        private int _caseFileFk;
        /// <summary>
        /// A null PersonFk allows a recipient who is not a Person row, and Name and Email are kept
        /// on the recipient itself either way.
        /// </summary>
        private int? _personFk;
        private string _name;
        private string _email;

        #endregion Variables

        #region Properties

        public int Id {
            get { return _id; }
            set {
                _id = value;
                this.RaisePropertyChanged(() => Id);
            }
        }

        /// <summary>
        /// CaseFileFk is a required int that is 0 until set.
        /// </summary>
        public int CaseFileFk {
            get { return _caseFileFk; }
            set {
                _caseFileFk = value;
                this.RaisePropertyChanged(() => this.CaseFileFk);
            }
        }

        public int? PersonFk {
            get { return _personFk; }
            set {
                _personFk = value;
                this.RaisePropertyChanged(() => this.PersonFk);
            }
        }

        public string Name {
            get { return _name; }
            set {
                _name = value;
                this.RaisePropertyChanged(() => this.Name);
            }
        }

        public string Email {
            get { return _email; }
            set {
                _email = value;
                this.RaisePropertyChanged(() => this.Email);
            }
        }

        #endregion Properties

        #region Getters and Setters Related Entities

        public virtual DigitalSignatureCaseFile DigitalSignatureCaseFile { get; set; }

        public virtual Person Person { get; set; }

        #endregion Getters and Setters Related Entities
    }
}
