/*
 * Joins one Document to one Communication as a row with its own Id. Both keys are non-nullable, so
 * a row always names both sides, and each setter stores the value and then calls
 * RaisePropertyChanged.
 */
using System;
using System.Collections.ObjectModel;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// Link row between a document and a communication.
    /// </summary>
    public class Documents_Communications : BusinessObjectBase
    {
        private int _id;
        private int _communicationFk;
        private int _documentFk;
        /// <summary>
        /// The flag sits on the link, not on the document, so the same document can carry a
        /// different value for each communication it is linked to.
        /// </summary>
        private bool _isOriginalEmailFile;

        public int Id
        {
            get { return _id; }
            set
            {
                _id = value;
                RaisePropertyChanged(() => Id);
            }
        }

        public int CommunicationFk
        {
            get { return _communicationFk; }
            set
            {
                _communicationFk = value;
                RaisePropertyChanged(() => CommunicationFk);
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

        public bool IsOriginalEmailFile
        {
            get { return _isOriginalEmailFile; }
            set
            {
                _isOriginalEmailFile = value;
                RaisePropertyChanged(() => IsOriginalEmailFile);
            }
        }

        public virtual Communication Communication { get; set; }
        public virtual Document Document { get; set; }
    }
}
