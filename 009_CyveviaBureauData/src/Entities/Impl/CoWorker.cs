
/*
 * Joins a person acting as administrator to an operation, recording that person as a co-worker on
 * it. OperationBase keeps these links in its CoWorkers collection. Besides the Id, it carries the
 * two int keys, a concurrency token and the matching navigation properties.
 */
namespace Cyvevia.Bureau.Data.Entities.Impl
{
    public class CoWorker : BusinessObjectBase
    {
        #region Public Properties
        private int _id;
        public int Id
        {
            get { return _id; }
            set
            {
                _id = value;
                RaisePropertyChanged(() => this.Id);
            }
        }

        private int _administratorFk;
        public int AdministratorFk
        {
            get { return _administratorFk; }
            set
            {
                _administratorFk = value;
                RaisePropertyChanged(() => this.AdministratorFk);
            }
        }

        /// <summary>
        /// Typed against OperationBase, so the link can point at any derived operation, such as a
        /// CheckPoint.
        /// </summary>
        private int _operationBaseFk;
        public int OperationBaseFk
        {
            get { return _operationBaseFk; }
            set
            {
                _operationBaseFk = value;
                RaisePropertyChanged(() => this.OperationBaseFk);
            }
        }

        private byte[] _concurrencyTracking;
        public byte[] ConcurrencyTracking
        {
            // Internal getter: only this assembly can read the token, though any caller may set
            // it.
            internal get { return _concurrencyTracking; }
            set
            {
                _concurrencyTracking = value;
                RaisePropertyChanged(() => this.ConcurrencyTracking);
            }
        }
        #endregion

        #region Navigation Properties
        public virtual Person Administrator { get; set; }
        public virtual OperationBase OperationBase { get; set; }
        #endregion
    }
}
