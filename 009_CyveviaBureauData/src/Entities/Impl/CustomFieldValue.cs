/*
 * One value listed under a CustomFieldDefinition, carrying its text, the owning definition's key
 * and a SortIndex for ordering. It pairs with the definition's Values collection. Because both
 * classes serialize with IsReference, the back reference from a value to its definition does not
 * make serialization loop forever. Setters store the field and call RaisePropertyChanged, but the
 * navigation property does not.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;
using System.Runtime.Serialization;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    [DataContract(IsReference = true)]
    public class CustomFieldValue : BusinessObjectBase
    {
        private int _id;
        private string _value;
        private int _customFieldDefinitionFk;
        private byte[] _concurrencyTracking;
        /// <summary>
        /// SortIndex is an int that defaults to 0. Nothing here keeps indexes distinct, so when
        /// indexes are equal, the relative order of those values is left to whatever sorts them.
        /// </summary>
        private int _sortIndex;

        #region Navigation properties

        [DataMember]
        public virtual CustomFieldDefinition CustomFieldDefinition { get; set; }

        #endregion

        [DataMember]
        public int Id
        {
            get { return _id; }
            set
            {
                _id = value;
                RaisePropertyChanged(() => Id);
            }
        }

        [DataMember]
        public string Value
        {
            get { return _value; }
            set
            {
                _value = value;
                RaisePropertyChanged(() => Value);
            }
        }

        [DataMember]
        public int CustomFieldDefinitionFk
        {
            get { return _customFieldDefinitionFk; }
            set
            {
                _customFieldDefinitionFk = value;
                RaisePropertyChanged(() => CustomFieldDefinitionFk);
            }
        }

        [DataMember]
        public byte[] ConcurrencyTracking
        {
            get { return _concurrencyTracking; }
            set
            {
                _concurrencyTracking = value;
                RaisePropertyChanged(() => ConcurrencyTracking);
            }
        }

        [DataMember]
        public int SortIndex
        {
            get { return _sortIndex; }
            set
            {
                _sortIndex = value;
                RaisePropertyChanged(() => SortIndex);
            }
        }
    }
}
