/*
 * Links a Tag string to an access level: AccessLevelFk holds the key value and AccessLevelTypes
 * holds the related object. Each setter raises the inherited change notification after storing its
 * value.
 */
namespace Cyvevia.Bureau.Data.Entities.Impl {
    public class AuthorizationKeys : BusinessObjectBase {
        #region Variables

        private int _id;
        private string _tag;
        private int _accessLevelFk;

        #endregion Variables

        #region Properties

        public int Id {
            get { return _id; }
            set {
                _id = value;
                this.RaisePropertyChanged(() => Id);
            }
        }

        public string Tag {
            get { return _tag; }
            set {
                _tag = value;
                this.RaisePropertyChanged(() => Tag);
            }
        }

        /// <summary>
        /// Setting AccessLevelFk does not touch AccessLevelTypes, nor the reverse; the two stay in
        /// step only if the code that assigns them keeps them so.
        /// </summary>
        public int AccessLevelFk {
            get { return _accessLevelFk; }
            set {
                _accessLevelFk = value;
                this.RaisePropertyChanged(() => AccessLevelFk);
            }
        }

        #endregion Properties

        #region Related

        public virtual AccessLevelTypes AccessLevelTypes { get; set; }

        #endregion Related
    }
}
