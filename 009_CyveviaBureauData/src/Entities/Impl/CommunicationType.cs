
/*
 * Reference entity naming a type of communication, with an Id, a Name and a concurrency token.
 * Communication points at it through CommunicationTypeFk. Setters store the value and then call
 * RaisePropertyChanged, and the token getter is internal to this assembly.
 */
namespace Cyvevia.Bureau.Data.Entities.Impl
{
    public class CommunicationType : BusinessObjectBase, IBasicReferenceType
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

        private string _name;
        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                RaisePropertyChanged(() => this.Name);
            }
        }

        private byte[] _concurrencyTracking;
        public byte[] ConcurrencyTracking
        {
            internal get { return _concurrencyTracking; }
            set
            {
                _concurrencyTracking = value;
                RaisePropertyChanged(() => this.ConcurrencyTracking);
            }
        }

        #endregion
        #region Navigation Properties
        #endregion
    }
}
