/*
 * Keeps one respite row of the older register in the shape it was read, as thirteen values whose
 * names keep the register's upper-case, underscored column names. Each setter stores the field and
 * then calls RaisePropertyChanged from BusinessObjectBase with a lambda naming the property, with
 * no check for an unchanged value. Every value but Id is nullable, so a column that held nothing
 * stays null instead of becoming 0, false or a default date.
 */
using System;
using System.Collections.ObjectModel;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// A respite row of the older client register, kept as imported.
    /// </summary>
    public class KlientRespite : BusinessObjectBase
    {
        private int _id;
        /// <summary>
        /// Backing fields are the column names with the first letter lowered, so _cUST_ID backs
        /// CUST_ID; a new column follows the same pattern.
        /// </summary>
        private int? _cUST_ID;
        private bool? _uSE_ADB_MEDIA;
        private int? _rESPITE_TYPE_ID;
        private string _rESPITE_REASON;
        private string _rESPITE_COMMENT;
        private DateTime? _rESPITE_DATE;
        private int? _tAXRETURN_TYPE_ID;
        private bool? _rESPITE_REASON1;
        private bool? _rESPITE_REASON2;
        private bool? _rESPITE_REASON3;
        private bool? _rESPITE_REASON4;
        private bool? _rESPITE_REASON5;

        public int Id
        {
            get { return _id; }
            set
            {
                _id = value;
                RaisePropertyChanged(() => Id);
            }
        }

        /// <summary>
        /// Same name and type as KlientRespiteRequestClient.CUST_ID.
        /// </summary>
        public int? CUST_ID
        {
            get { return _cUST_ID; }
            set
            {
                _cUST_ID = value;
                RaisePropertyChanged(() => CUST_ID);
            }
        }

        /// <summary>
        /// bool? gives three states: true, false, and null for a value the row did not carry.
        /// </summary>
        public bool? USE_ADB_MEDIA
        {
            get { return _uSE_ADB_MEDIA; }
            set
            {
                _uSE_ADB_MEDIA = value;
                RaisePropertyChanged(() => USE_ADB_MEDIA);
            }
        }

        public int? RESPITE_TYPE_ID
        {
            get { return _rESPITE_TYPE_ID; }
            set
            {
                _rESPITE_TYPE_ID = value;
                RaisePropertyChanged(() => RESPITE_TYPE_ID);
            }
        }

        /// <summary>
        /// Free text, held apart from the five RESPITE_REASON flags below; nothing in this class
        /// keeps the text and the flags in step.
        /// </summary>
        public string RESPITE_REASON
        {
            get { return _rESPITE_REASON; }
            set
            {
                _rESPITE_REASON = value;
                RaisePropertyChanged(() => RESPITE_REASON);
            }
        }

        public string RESPITE_COMMENT
        {
            get { return _rESPITE_COMMENT; }
            set
            {
                _rESPITE_COMMENT = value;
                RaisePropertyChanged(() => RESPITE_COMMENT);
            }
        }

        /// <summary>
        /// Nullable, so a row without a respite date keeps null rather than DateTime.MinValue.
        /// </summary>
        public DateTime? RESPITE_DATE
        {
            get { return _rESPITE_DATE; }
            set
            {
                _rESPITE_DATE = value;
                RaisePropertyChanged(() => RESPITE_DATE);
            }
        }

        public int? TAXRETURN_TYPE_ID
        {
            get { return _tAXRETURN_TYPE_ID; }
            set
            {
                _tAXRETURN_TYPE_ID = value;
                RaisePropertyChanged(() => TAXRETURN_TYPE_ID);
            }
        }

        /// <summary>
        /// RESPITE_REASON1 to RESPITE_REASON5 are five independent nullable flags; any number of
        /// them may be true at once, and none is set from another here.
        /// </summary>
        public bool? RESPITE_REASON1
        {
            get { return _rESPITE_REASON1; }
            set
            {
                _rESPITE_REASON1 = value;
                RaisePropertyChanged(() => RESPITE_REASON1);
            }
        }

        public bool? RESPITE_REASON2
        {
            get { return _rESPITE_REASON2; }
            set
            {
                _rESPITE_REASON2 = value;
                RaisePropertyChanged(() => RESPITE_REASON2);
            }
        }

        public bool? RESPITE_REASON3
        {
            get { return _rESPITE_REASON3; }
            set
            {
                _rESPITE_REASON3 = value;
                RaisePropertyChanged(() => RESPITE_REASON3);
            }
        }

        public bool? RESPITE_REASON4
        {
            get { return _rESPITE_REASON4; }
            set
            {
                _rESPITE_REASON4 = value;
                RaisePropertyChanged(() => RESPITE_REASON4);
            }
        }

        public bool? RESPITE_REASON5
        {
            get { return _rESPITE_REASON5; }
            set
            {
                _rESPITE_REASON5 = value;
                RaisePropertyChanged(() => RESPITE_REASON5);
            }
        }
    }
}
