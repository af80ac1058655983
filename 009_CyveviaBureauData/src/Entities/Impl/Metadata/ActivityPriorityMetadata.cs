/*
 * Holds the ActivityPriority member names as string constants. Each public name except OnInit is
 * also exposed as a freshly built PropertyPath.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
	public static class ActivityPriorityMetadata
	{

		public const string OnInit = "OnInit";

		public const string _id = "_id";
		public const string Id = "Id";
		public static PropertyPath IdPath => new PropertyPath(Id);

		public const string _name = "_name";
		public const string Name = "Name";
		public static PropertyPath NamePath => new PropertyPath(Name);

		/// <summary>
		/// CultureName is paired with _cultureName in the same way as Id and Name, while Activity
		/// has no underscore form.
		/// </summary>
		public const string _cultureName = "_cultureName";
		public const string CultureName = "CultureName";
		public static PropertyPath CultureNamePath => new PropertyPath(CultureName);

		public const string Activity = "Activity";
		public static PropertyPath ActivityPath => new PropertyPath(ActivityPriorityMetadata.Activity);

	}

}
