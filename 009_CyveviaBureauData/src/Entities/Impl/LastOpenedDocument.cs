/*
 * Records the last time an administrator opened a document, keyed by administrator and document
 * ids, with an opening timestamp and a concurrency byte array. Every setter assigns its field and
 * then calls RaisePropertyChanged for that property. The navigation properties at the end are
 * plain auto-properties that raise nothing.
 */
namespace Cyvevia.Bureau.Data.Entities.Impl
{
    using System;

    public class LastOpenedDocument : BusinessObjectBase
    {
        #region Private variables
		
        private int _id;
        private int _administratorFk;
        private int _documentFk;
        private DateTime _lastOpenedOn;
        private byte[] _concurrencyTracking;
        
        #endregion

        public int Id
        {
        	get { return _id; }
        	set
        	{
        		_id = value;
                RaisePropertyChanged(() => Id);
        	}
        }

        public int AdministratorFk
        {
        	get { return _administratorFk; }
        	set
        	{
        		_administratorFk = value;
                RaisePropertyChanged(() => AdministratorFk);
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

        public DateTime LastOpenedOn
        {
        	get { return _lastOpenedOn; }
        	set
        	{
        		_lastOpenedOn = value;
                RaisePropertyChanged(() => LastOpenedOn);
        	}
        }

        /// <summary>
        /// The setter keeps the caller's array reference rather than a copy. Unlike the same
        /// property on Lkf, MainViewButton and MaterialFile, its getter here is public.
        /// </summary>
        public byte[] ConcurrencyTracking
        {
        	get { return _concurrencyTracking; }
        	set
        	{
        		_concurrencyTracking = value;
                RaisePropertyChanged(() => ConcurrencyTracking);
        	}
        }

        #region Navigation Properties
        public virtual Document Document { get; set; }
		
        public virtual Person Administrator { get; set; }
		
		#endregion
    }
}
