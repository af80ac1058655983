/*
 * Describes a custom field: its name, its type, which user groups it is valid for, its ordering,
 * whether it is tied to fiscal years, and the list of values that belong to it. Each scalar setter
 * stores the value and then calls RaisePropertyChanged with an expression naming the property.
 * Validate and IsValid override the base class hooks, and the only rule they enforce is that Name
 * is required, as judged by ValidationServiceUtil. The constructor gives Values an empty
 * ObservableCollection, so values can be added to a new definition without a null check.
 */
using System;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Cyvevia.Bureau.Data.Services.Impl;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    [DataContract(IsReference = true)]
    public class CustomFieldDefinition : BusinessObjectBase
    {
        private int _id;
        private string _name;
        private int _customFieldTypeFk;
        private bool _validForClients;
        private bool _validForAdmins;
        private bool _validForFunctionaries;
        private string _description;
        private int _valueFk;
        private int _defaultValueFk;
        private byte[] _concurrencyTracking;
        private bool _isFiscalYearBond;
        private int _order;
        private bool _setDefaultValueForNewYear;

        public CustomFieldDefinition()
        {
            Values = new ObservableCollection<CustomFieldValue>();
        }

        #region Validation
        #region IDataErrorInfo Members
        /// <summary>
        /// Returns the required-value message only when columnName is "Name" and
        /// ValidationServiceUtil.ValueRequiredFor reports Name as missing. Every other column name,
        /// including null, gets null, meaning no error. Calling Equals on the literal keeps a null
        /// columnName from throwing, and the &amp;&amp; short-circuit means ValueRequiredFor is
        /// consulted only for Name.
        /// </summary>
        public override string Validate(string columnName)
        {
            if ("Name".Equals(columnName) && ValidationServiceUtil.ValueRequiredFor("Name", columnName, Name))
                return ValidationServiceUtil.RequiredValueMissingMessage;

            return null;
        }
        #endregion

        /// <summary>
        /// Delegates to Validate for Name alone, so a definition with every other property unset
        /// still counts as valid.
        /// </summary>
        public override bool IsValid()
        {
            if (Validate("Name") != null)
                return false;
            return true;
        }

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
        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                RaisePropertyChanged(() => Name);
            }
        }

        [DataMember]
        public int CustomFieldTypeFk
        {
            get { return _customFieldTypeFk; }
            set
            {
                _customFieldTypeFk = value;
                RaisePropertyChanged(() => CustomFieldTypeFk);
            }
        }

        [DataMember]
        public bool ValidForClients
        {
            get { return _validForClients; }
            set
            {
                _validForClients = value;
                RaisePropertyChanged(() => ValidForClients);
            }
        }

        [DataMember]
        public bool ValidForAdmins
        {
            get { return _validForAdmins; }
            set
            {
                _validForAdmins = value;
                RaisePropertyChanged(() => ValidForAdmins);
            }
        }

        [DataMember]
        public bool ValidForFunctionaries
        {
            get { return _validForFunctionaries; }
            set
            {
                _validForFunctionaries = value;
                RaisePropertyChanged(() => ValidForFunctionaries);
            }
        }

        [DataMember]
        public string Description
        {
            get { return _description; }
            set
            {
                _description = value;
                RaisePropertyChanged(() => Description);
            }
        }

        /// <summary>
        /// ValueFk and DefaultValueFk are non-nullable ints, so an unset reference is 0 rather than
        /// null.
        /// </summary>
        [DataMember]
        public int ValueFk
        {
            get { return _valueFk; }
            set
            {
                _valueFk = value;
                RaisePropertyChanged(() => ValueFk);
            }
        }

        [DataMember]
        public int DefaultValueFk
        {
            get { return _defaultValueFk; }
            set
            {
                _defaultValueFk = value;
                RaisePropertyChanged(() => DefaultValueFk);
            }
        }

        /// <summary>
        /// Unlike in CustomField and CustomFieldType, the getter here is public, so code outside
        /// the assembly can read the token.
        /// </summary>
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

        /// <summary>
        /// Indicates that this definition is fiscal year bond. If false then the value applies to all fiscal years.
        /// </summary>
        [DataMember]
        public bool IsFiscalYearBond
        {
            get { return _isFiscalYearBond; }
            set
            {
                _isFiscalYearBond = value;
                RaisePropertyChanged(() => IsFiscalYearBond);
            }
        }

        /// <summary>
        /// Order is stored as given, and nothing in this class checks it for uniqueness or range.
        /// </summary>
        [DataMember]
        public int Order
        {
            get { return _order; }
            set
            {
                _order = value;
                RaisePropertyChanged(() => Order);
            }
        }

        /// <summary>
        /// Indicates whether the default value will be used as the value while adding a new fiscal year.
        /// </summary>
        [DataMember]
        public bool SetDefaultValueForNewYear
        {
            get { return _setDefaultValueForNewYear; }
            set
            {
                _setDefaultValueForNewYear = value;
                RaisePropertyChanged(() => SetDefaultValueForNewYear);
            }
        }

        #region Navigation properties

        /// <summary>
        /// Navigation properties raise no change notification when reassigned. Values can also be
        /// replaced wholesale, including with null, which would undo the constructor's
        /// initialization.
        /// </summary>
        [DataMember]
        public virtual CustomFieldType CustomFieldType { get; set; }

        [DataMember]
        public virtual ObservableCollection<CustomFieldValue> Values { get; set; }

        #endregion
    }
}
