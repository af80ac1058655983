/*
 * Describes a group of official types by id, a name limited to 500 characters by validation, and a
 * culture name. Id and Name notify on every assignment. CultureName returns early when the new
 * value equals the stored one, so repeating the same culture raises no notification.
 */
using System.ComponentModel.DataAnnotations;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    public class OfficialGroupType : BusinessObjectBase
    {
        #region Constructors

        public OfficialGroupType()
        {}

        #endregion

        #region Properties

        private int _id;

        public int Id
        {
            get { return _id; }
            set
            {
                _id = value;
                RaisePropertyChanged(() => Id);
            }
        }

        private string _name;

        /// <summary>
        /// StringLength is a data-annotation limit; the setter itself accepts longer strings, and
        /// only validation checks them.
        /// </summary>
        [StringLength(500)]
        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                RaisePropertyChanged(() => Name);
            }
        }

        private string _cultureName;
        public string CultureName
        {
            get { return _cultureName; }
            set
            {
                if (_cultureName == value)
                {
                    return;
                }

                _cultureName = value;
                RaisePropertyChanged(() => CultureName);
            }
        }

        #endregion
    }
}
