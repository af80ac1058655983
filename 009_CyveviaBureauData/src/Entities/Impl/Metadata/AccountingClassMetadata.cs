/*
 * Supplies the AccountingClass member names as string constants, with a PropertyPath for each
 * public name except OnInit. The underscore-prefixed constants have no path and only carry their
 * own text.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
	public static class AccountingClassMetadata
	{

		public const string OnInit = "OnInit";

		public const string _id = "_id";
		public const string Id = "Id";
		/// <summary>
		/// This is built anew on each read, so two reads give distinct PropertyPath objects with
		/// the same path text; compare them by that text, not by reference.
		/// </summary>
		public static PropertyPath IdPath => new PropertyPath(Id);

		public const string _name = "_name";
		public const string Name = "Name";
		public static PropertyPath NamePath => new PropertyPath(Name);

		public const string _concurrencyTracking = "_concurrencyTracking";
		public const string ConcurrencyTracking = "ConcurrencyTracking";
		public static PropertyPath ConcurrencyTrackingPath => new PropertyPath(ConcurrencyTracking);

		public const string _cultureName = "_cultureName";
		public const string CultureName = "CultureName";
		public static PropertyPath CultureNamePath => new PropertyPath(CultureName);

		public const string _order = "_order";
		public const string Order = "Order";
		public static PropertyPath OrderPath => new PropertyPath(Order);

		public const string Person = "Person";
		public static PropertyPath PersonPath => new PropertyPath(AccountingClassMetadata.Person);

	}

}
