/*
 * Records one version the database was brought to: the model version, the program version and the
 * time of the update. Each setter writes its field and then calls RaisePropertyChanged.
 */
using System;
using System.Collections.ObjectModel;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// One row per model version the database has been brought to; the newest row counts.
    /// </summary>
    public class VersionEntry : BusinessObjectBase
    {
        private int _id;
        /// <summary>
        /// Both versions are stored as free text; nothing in this class parses or compares them.
        /// </summary>
        private string _modelVersion;
        /// <summary>
        /// Updated is not nullable, so an entry whose time was never set reads as
        /// DateTime.MinValue.
        /// </summary>
        private DateTime _updated;
        private string _bureauVersion;

        public int Id
        {
            get { return _id; }
            set
            {
                _id = value;
                RaisePropertyChanged(() => Id);
            }
        }

        public string ModelVersion
        {
            get { return _modelVersion; }
            set
            {
                _modelVersion = value;
                RaisePropertyChanged(() => ModelVersion);
            }
        }

        public DateTime Updated
        {
            get { return _updated; }
            set
            {
                _updated = value;
                RaisePropertyChanged(() => Updated);
            }
        }

        public string BureauVersion
        {
            get { return _bureauVersion; }
            set
            {
                _bureauVersion = value;
                RaisePropertyChanged(() => BureauVersion);
            }
        }
    }
}
