/*
 * Stores one named setting for a list view type as a Key and a Value string, scoped by
 * AdministratorFk. Each setter writes the field and then calls RaisePropertyChanged from
 * BusinessObjectBase with a lambda naming the property.
 */
using System;
using System.Collections.ObjectModel;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// A key/value setting of one list view type; AdministratorFk null means a global setting.
    /// </summary>
    public class ListViewSetting : BusinessObjectBase
    {
        private int _id;
        private int? _administratorFk;
        /// <summary>
        /// Value is a string whatever it stands for, so a number or flag has to be converted by
        /// whoever reads or writes it.
        /// </summary>
        private string _key;
        private string _value;
        private int _listViewTypeFk;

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
        /// A non-nullable int, so every setting names a list view type; one never assigned reads as
        /// 0.
        /// </summary>
        public int ListViewTypeFk
        {
            get { return _listViewTypeFk; }
            set
            {
                _listViewTypeFk = value;
                RaisePropertyChanged(() => ListViewTypeFk);
            }
        }
    }
}
