/*
 * Holds member names of one entity as string constants equal to their identifiers, each plain name
 * paired with an underscore form and a static getter that returns a fresh WPF PropertyPath built
 * from it for data binding.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
	public static class FiscalYearTypeMetadata
	{
		public const string _id = "_id";
		public const string Id = "Id";
		public static PropertyPath IdPath
		{
			get { return new PropertyPath(Id); }
		}

		public const string _name = "_name";
		public const string Name = "Name";
		public static PropertyPath NamePath
		{
			get { return new PropertyPath(Name); }
		}
        
        public const string _startMonth = "_startMonth";
		public const string StartMonth = "StartMonth";
		public static PropertyPath StartMonthPath
		{
			get { return new PropertyPath(StartMonth); }
		}

		public const string _numberOfMonths = "_numberOfMonths";
		public const string NumberOfMonths = "NumberOfMonths";
		public static PropertyPath NumberOfMonthsPath
		{
			get { return new PropertyPath(NumberOfMonths); }
		}

		public const string _concurrencyTracking = "_concurrencyTracking";
		public const string ConcurrencyTracking = "ConcurrencyTracking";
		public static PropertyPath ConcurrencyTrackingPath
		{
			get { return new PropertyPath(ConcurrencyTracking); }
		}
        
        /// <summary>
        /// Declared after ConcurrencyTracking rather than beside StartMonth; the order has no
        /// effect, since each constant is reached by name.
        /// </summary>
        public const string _endMonth = "_endMonth";
        public const string EndMonth = "EndMonth";

        public static PropertyPath EndMonthPath
        {
            get { return new PropertyPath(EndMonth); }
        }

        /// <summary>
        /// Only a string; no PropertyPath is provided for it.
        /// </summary>
        public const string GetDates = "GetDates";
	}
}
