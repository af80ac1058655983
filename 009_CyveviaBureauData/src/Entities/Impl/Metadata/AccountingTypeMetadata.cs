/*
 * Holds the AccountingType member names as string constants and exposes a PropertyPath for every
 * name except OnInit and the underscore ones. Apart from lacking Order, it matches
 * AccountingClassMetadata.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
	public static class AccountingTypeMetadata
	{

		public const string OnInit = "OnInit";

		/// <summary>
		/// Because these are const, their texts are copied into the code that uses them when it is
		/// compiled, so a changed value reaches other assemblies only after they are rebuilt.
		/// </summary>
		public const string _id = "_id";
		public const string Id = "Id";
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

		public const string Person = "Person";
		public static PropertyPath PersonPath => new PropertyPath(AccountingTypeMetadata.Person);

	}

}
