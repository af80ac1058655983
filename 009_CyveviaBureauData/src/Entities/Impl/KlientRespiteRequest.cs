/*
 * Keeps one respite request row of the older register as read, as twenty-three values named after
 * its upper-case, underscored columns. Each setter writes its field and then calls
 * RaisePropertyChanged from BusinessObjectBase with a lambda naming the property, even when the
 * value is unchanged. Apart from Id every value is nullable, so empty columns stay null. The
 * request holds no client itself; KlientRespiteRequestClient rows pair a RESPITE_REQUEST_ID with a
 * CUST_ID. Several columns match KlientRespite by name and type: USE_ADB_MEDIA, RESPITE_TYPE_ID,
 * TAXRETURN_TYPE_ID, RESPITE_DATE and the five reason flags.
 */
using System;
using System.Collections.ObjectModel;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// A respite request row of the older client register, kept as imported.
    /// </summary>
    public class KlientRespiteRequest : BusinessObjectBase
    {
        /// <summary>
        /// Backing fields lower the first letter of the column name, as _rESPITE_REQUEST_ID backs
        /// RESPITE_REQUEST_ID.
        /// </summary>
        private int _id;
        private int? _rESPITE_REQUEST_ID;
        private int? _tAXYEAR_ID;
        private int? _rESPITE_TYPE_ID;
        private int? _oFFICE_ID;
        private bool? _uSE_ADB_MEDIA;
        private DateTime? _cREATED_DATE;
        private DateTime? _eXPORTED_DATE;
        private int? _tAXRETURN_TYPE_ID;
        private DateTime? _rESPITE_DATE;
        private DateTime? _rESPITE_RESULT_DATE;
        private string _rESPITE_RESULT;
        private string _rESPITE_REQUEST_NUMBER;
        private string _rESPITE_REQUEST_COMMENT;
        private string _cREATED_BY_SIGNATURE;
        private string _lAST_CHANGED_BY_SIGNATURE;
        private string _fORMNAME;
        private int? _cONTACT_PERSON_ID;
        private bool? _rESPITE_REASON1;
        private bool? _rESPITE_REASON2;
        private bool? _rESPITE_REASON3;
        private bool? _rESPITE_REASON4;
        private bool? _rESPITE_REASON5;

        /// <summary>
        /// A plain int, 0 until assigned, and a different member from RESPITE_REQUEST_ID; nothing
        /// in this class ties the two numbers together.
        /// </summary>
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
        /// Same name and type as the member KlientRespiteRequestClient rows carry for their
        /// request.
        /// </summary>
        public int? RESPITE_REQUEST_ID
        {
            get { return _rESPITE_REQUEST_ID; }
            set
            {
                _rESPITE_REQUEST_ID = value;
                RaisePropertyChanged(() => RESPITE_REQUEST_ID);
            }
        }

        /// <summary>
        /// Nullable; KlientRespite has no tax year column, only CUST_ID.
        /// </summary>
        public int? TAXYEAR_ID
        {
            get { return _tAXYEAR_ID; }
            set
            {
                _tAXYEAR_ID = value;
                RaisePropertyChanged(() => TAXYEAR_ID);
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
        /// Nullable, like OfficeFk on IncrementalKlient.
        /// </summary>
        public int? OFFICE_ID
        {
            get { return _oFFICE_ID; }
            set
            {
                _oFFICE_ID = value;
                RaisePropertyChanged(() => OFFICE_ID);
            }
        }

        public bool? USE_ADB_MEDIA
        {
            get { return _uSE_ADB_MEDIA; }
            set
            {
                _uSE_ADB_MEDIA = value;
                RaisePropertyChanged(() => USE_ADB_MEDIA);
            }
        }

        /// <summary>
        /// First of four separate nullable dates, with EXPORTED_DATE, RESPITE_DATE and
        /// RESPITE_RESULT_DATE; this class enforces no order among them.
        /// </summary>
        public DateTime? CREATED_DATE
        {
            get { return _cREATED_DATE; }
            set
            {
                _cREATED_DATE = value;
                RaisePropertyChanged(() => CREATED_DATE);
            }
        }

        public DateTime? EXPORTED_DATE
        {
            get { return _eXPORTED_DATE; }
            set
            {
                _eXPORTED_DATE = value;
                RaisePropertyChanged(() => EXPORTED_DATE);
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

        public DateTime? RESPITE_DATE
        {
            get { return _rESPITE_DATE; }
            set
            {
                _rESPITE_DATE = value;
                RaisePropertyChanged(() => RESPITE_DATE);
            }
        }

        public DateTime? RESPITE_RESULT_DATE
        {
            get { return _rESPITE_RESULT_DATE; }
            set
            {
                _rESPITE_RESULT_DATE = value;
                RaisePropertyChanged(() => RESPITE_RESULT_DATE);
            }
        }

        /// <summary>
        /// Text kept apart from RESPITE_RESULT_DATE; setting one leaves the other as it was.
        /// </summary>
        public string RESPITE_RESULT
        {
            get { return _rESPITE_RESULT; }
            set
            {
                _rESPITE_RESULT = value;
                RaisePropertyChanged(() => RESPITE_RESULT);
            }
        }

        /// <summary>
        /// A string, separate from the two int identifiers, so leading zeros or letters in it are
        /// kept exactly as read.
        /// </summary>
        public string RESPITE_REQUEST_NUMBER
        {
            get { return _rESPITE_REQUEST_NUMBER; }
            set
            {
                _rESPITE_REQUEST_NUMBER = value;
                RaisePropertyChanged(() => RESPITE_REQUEST_NUMBER);
            }
        }

        public string RESPITE_REQUEST_COMMENT
        {
            get { return _rESPITE_REQUEST_COMMENT; }
            set
            {
                _rESPITE_REQUEST_COMMENT = value;
                RaisePropertyChanged(() => RESPITE_REQUEST_COMMENT);
            }
        }

        /// <summary>
        /// Held as a signature string, not as a key to a person, unlike Person.CreatedBy and
        /// UpdatedBy, which are int?.
        /// </summary>
        public string CREATED_BY_SIGNATURE
        {
            get { return _cREATED_BY_SIGNATURE; }
            set
            {
                _cREATED_BY_SIGNATURE = value;
                RaisePropertyChanged(() => CREATED_BY_SIGNATURE);
            }
        }

        public string LAST_CHANGED_BY_SIGNATURE
        {
            get { return _lAST_CHANGED_BY_SIGNATURE; }
            set
            {
                _lAST_CHANGED_BY_SIGNATURE = value;
                RaisePropertyChanged(() => LAST_CHANGED_BY_SIGNATURE);
            }
        }

        public string FORMNAME
        {
            get { return _fORMNAME; }
            set
            {
                _fORMNAME = value;
                RaisePropertyChanged(() => FORMNAME);
            }
        }

        /// <summary>
        /// A nullable int with no navigation object beside it, so finding the person it names is
        /// left to the caller.
        /// </summary>
        public int? CONTACT_PERSON_ID
        {
            get { return _cONTACT_PERSON_ID; }
            set
            {
                _cONTACT_PERSON_ID = value;
                RaisePropertyChanged(() => CONTACT_PERSON_ID);
            }
        }

        /// <summary>
        /// Each of the five reason flags is an independent bool? with three states, as on
        /// KlientRespite.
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
