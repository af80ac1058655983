/*
 * Keeps the access level type's member names as compile-time string constants, and pairs each
 * public name with a WPF PropertyPath made from it, so code can name these members for binding
 * without writing out the literal text.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
	public static class AccessLevelTypesMetadata
	{

		public const string OnInit = "OnInit";

		public const string _id = "_id";
		public const string Id = "Id";
		public static PropertyPath IdPath => new PropertyPath(Id);

		public const string _name = "_name";
		public const string Name = "Name";
		public static PropertyPath NamePath => new PropertyPath(Name);

		public const string AuthorizationKeys = "AuthorizationKeys";
		public static PropertyPath AuthorizationKeysPath => new PropertyPath(AccessLevelTypesMetadata.AuthorizationKeys);

		public const string Person = "Person";
		public static PropertyPath PersonPath => new PropertyPath(AccessLevelTypesMetadata.Person);

	}

}
