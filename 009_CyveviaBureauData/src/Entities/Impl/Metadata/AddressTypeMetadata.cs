/*
 * Holds the AddressType member names for Id, Name and ConcurrencyTracking, each as an underscore
 * constant, a public constant and a PropertyPath built from the public one. There is no OnInit
 * constant.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
	public static class AddressTypeMetadata
	{

		public const string _id = "_id";
		public const string Id = "Id";
		public static PropertyPath IdPath => new PropertyPath(Id);

		public const string _name = "_name";
		public const string Name = "Name";
		public static PropertyPath NamePath => new PropertyPath(Name);

		public const string _concurrencyTracking = "_concurrencyTracking";
		public const string ConcurrencyTracking = "ConcurrencyTracking";
		public static PropertyPath ConcurrencyTrackingPath => new PropertyPath(ConcurrencyTracking);

	}

}
