/*
 * Holds a code together with parish, municipality and city-of-residence strings, plus a
 * concurrency byte array. Each setter stores its value and then calls RaisePropertyChanged for
 * that property.
 */
namespace Cyvevia.Bureau.Data.Entities.Impl
{
    public class Lkf : BusinessObjectBase
    {
        #region Private variables
        
        private int _id;
        private string _code;
        private string _parish;
        private string _municipality;
        private string _cityOfResidence;
        private byte[] _concurrencyTracking;
        
        #endregion

        /// <summary>
        /// Returns null for every column name, whatever the property values, so no per-column rule
        /// from this class applies; the base implementation is not called.
        /// </summary>
        public override string Validate(string columnName)
        {
            return null;
        }

        public int Id
        {
        	get { return _id; }
        	set
        	{
        		_id = value;
                RaisePropertyChanged(() => Id);
        	}
        }

        public string Code
        {
        	get { return _code; }
        	set
        	{
        		_code = value;
                RaisePropertyChanged(() => Code);
        	}
        }

        public string Parish
        {
        	get { return _parish; }
        	set
        	{
        		_parish = value;
                RaisePropertyChanged(() => Parish);
        	}
        }

        public string Municipality
        {
        	get { return _municipality; }
        	set
        	{
        		_municipality = value;
                RaisePropertyChanged(() => Municipality);
        	}
        }

        public string CityOfResidence
        {
        	get { return _cityOfResidence; }
        	set
        	{
        		_cityOfResidence = value;
                RaisePropertyChanged(() => CityOfResidence);
        	}
        }

        /// <summary>
        /// The getter is internal, so code outside this assembly can assign the tracking bytes but
        /// cannot read them back. The setter keeps the caller's array reference.
        /// </summary>
        public byte[] ConcurrencyTracking
        {
        	internal get { return _concurrencyTracking; }
        	set
        	{
        		_concurrencyTracking = value;
                RaisePropertyChanged(() => ConcurrencyTracking);
        	}
        }
		
    }
}
