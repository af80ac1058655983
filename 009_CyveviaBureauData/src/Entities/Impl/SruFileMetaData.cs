/*
 * Stores, per document, two status flags, an optional expiry date, a period string and a file
 * version. Each setter assigns its field and then calls RaisePropertyChanged with no comparison,
 * so even an unchanged value notifies.
 */
using System;
using System.Collections.ObjectModel;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// SRU file metadata kept for a document.
    /// </summary>
    public class SruFileMetaData : BusinessObjectBase
    {
        private int _id;
        /// <summary>
        /// DocumentFk is only an int key; the class has no navigation property to the document.
        /// </summary>
        private int _documentFk;
        /// <summary>
        /// ByraSruOk and ByraSruErr are separate flags, so nothing here stops both being true or
        /// both being false.
        /// </summary>
        private bool _byraSruOk;
        private bool _byraSruErr;
        /// <summary>
        /// Nullable, so a missing expiry date stays null instead of becoming DateTime.MinValue.
        /// </summary>
        private DateTime? _byraSruExpDate;
        /// <summary>
        /// The period and the file version are kept as strings, with no parsing or format check in
        /// this class.
        /// </summary>
        private string _sruPeriod;
        private string _fileVersion;

        public int Id
        {
            get { return _id; }
            set
            {
                _id = value;
                RaisePropertyChanged(() => Id);
            }
        }

        public int DocumentFk
        {
            get { return _documentFk; }
            set
            {
                _documentFk = value;
                RaisePropertyChanged(() => DocumentFk);
            }
        }

        public bool ByraSruOk
        {
            get { return _byraSruOk; }
            set
            {
                _byraSruOk = value;
                RaisePropertyChanged(() => ByraSruOk);
            }
        }

        public bool ByraSruErr
        {
            get { return _byraSruErr; }
            set
            {
                _byraSruErr = value;
                RaisePropertyChanged(() => ByraSruErr);
            }
        }

        public DateTime? ByraSruExpDate
        {
            get { return _byraSruExpDate; }
            set
            {
                _byraSruExpDate = value;
                RaisePropertyChanged(() => ByraSruExpDate);
            }
        }

        public string SruPeriod
        {
            get { return _sruPeriod; }
            set
            {
                _sruPeriod = value;
                RaisePropertyChanged(() => SruPeriod);
            }
        }

        public string FileVersion
        {
            get { return _fileVersion; }
            set
            {
                _fileVersion = value;
                RaisePropertyChanged(() => FileVersion);
            }
        }
    }
}
