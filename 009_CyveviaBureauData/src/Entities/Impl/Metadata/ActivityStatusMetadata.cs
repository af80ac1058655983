/*
 * Holds the ActivityStatus member names as constants, with a PropertyPath for Id, Name and
 * Activity that is built again on each read. OnInit and the underscore names get no path.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
	public static class ActivityStatusMetadata
	{

		public const string OnInit = "OnInit";

		public const string _id = "_id";
		public const string Id = "Id";
		public static PropertyPath IdPath => new PropertyPath(Id);

		public const string _name = "_name";
		public const string Name = "Name";
		public static PropertyPath NamePath => new PropertyPath(Name);

		public const string Activity = "Activity";
		public static PropertyPath ActivityPath => new PropertyPath(ActivityStatusMetadata.Activity);

	}

}
