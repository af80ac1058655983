/*
 * Holds one person's value for a custom field definition, optionally limited to one fiscal year.
 * Scalar properties keep the foreign keys and the value in private fields and report each change
 * through RaisePropertyChanged. The Person, CustomFieldDefinition and FiscalYear navigation
 * properties hold the related objects. IsReference on the data contract makes the serializer keep
 * object identity, so shared or cyclic references among these entities survive serialization.
 */
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;
using System.Runtime.Serialization;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    [DataContract(IsReference = true)]
    public class CustomField : BusinessObjectBase
    {
        private int _id;
        private int _customFieldDefinitionFk;
        private string _value;
        /// <summary>
        /// PersonFk and CustomFieldDefinitionFk are non-nullable, so an instance that never has
        /// them set carries 0 rather than null.
        /// </summary>
        private int _personFk;
        private byte[] _concurrencyTracking;
        private int? _fiscalYearFk;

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
        public int PersonFk
        {
            get { return _personFk; }
            set
            {
                _personFk = value;
                RaisePropertyChanged(() => PersonFk);
            }
        }

        /// <summary>
        /// The getter is internal, so only code in this assembly can read the token, while the
        /// setter stays public.
        /// </summary>
        [DataMember]
        public byte[] ConcurrencyTracking
        {
            internal get { return _concurrencyTracking; }
            set
            {
                _concurrencyTracking = value;
                RaisePropertyChanged(() => ConcurrencyTracking);
            }
        }

        /// <summary>
        /// if null - this field applies to all fiscal years, otherwise only to that pointed by FiscalYearFk
        /// </summary>
        [DataMember]
        public int? FiscalYearFk
        {
            get { return _fiscalYearFk; }
            set
            {
                _fiscalYearFk = value;
                RaisePropertyChanged(() => FiscalYearFk);
            }
        }

        /// <summary>
        /// Navigation properties are plain auto-properties, so assigning them raises no change
        /// notification. They are virtual so Entity Framework can override them in proxy types.
        /// </summary>
        [DataMember]
        public virtual Person Person { get; set; }

        [DataMember]
        public virtual CustomFieldDefinition CustomFieldDefinition { get; set; }

        [DataMember]
        public virtual FiscalYear FiscalYear { get; set; }
    }
}
