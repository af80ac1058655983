/*
 * A key/value pair with an optional administrator and an int type code. Each setter writes its
 * field and then calls RaisePropertyChanged.
 */
using System;
using System.Collections.ObjectModel;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// A key/value setting; AdministratorFk null means a global setting.
    /// </summary>
    public class Setting : BusinessObjectBase
    {
        private int _id;
        /// <summary>
        /// When set, this ties the setting to one administrator, reachable through
        /// People_Administrator; nothing here keeps the key and that property in step.
        /// </summary>
        private int? _administratorFk;
        private string _key;
        /// <summary>
        /// The value is kept as a string whatever the setting's type; nothing here converts it to
        /// or from another type.
        /// </summary>
        private string _value;
        private int _settingTypeAsInt;

        public int Id
        {
            get { return _id; }
            set
            {
                _id = value;
                RaisePropertyChanged(() => Id);
            }
        }

        public int? AdministratorFk
        {
            get { return _administratorFk; }
            set
            {
                _administratorFk = value;
                RaisePropertyChanged(() => AdministratorFk);
            }
        }

        public string Key
        {
            get { return _key; }
            set
            {
                _key = value;
                RaisePropertyChanged(() => Key);
            }
        }

        public string Value
        {
            get { return _value; }
            set
            {
                _value = value;
                RaisePropertyChanged(() => Value);
            }
        }

        /// <summary>
        /// The type is stored as a plain int; nothing here checks it against a set of known types.
        /// </summary>
        public int SettingTypeAsInt
        {
            get { return _settingTypeAsInt; }
            set
            {
                _settingTypeAsInt = value;
                RaisePropertyChanged(() => SettingTypeAsInt);
            }
        }

        public virtual Person People_Administrator { get; set; }
    }
}
