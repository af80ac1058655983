/*
 * Lists the ActionType member names as string constants, with a PropertyPath for each public name
 * except OnInit, in the same shape as the other entity metadata classes.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
	public static class ActionTypeMetadata
	{

		public const string OnInit = "OnInit";

		public const string _id = "_id";
		public const string Id = "Id";
		public static PropertyPath IdPath => new PropertyPath(Id);

		public const string _name = "_name";
		public const string Name = "Name";
		public static PropertyPath NamePath => new PropertyPath(Name);

		public const string _concurrencyTracking = "_concurrencyTracking";
		public const string ConcurrencyTracking = "ConcurrencyTracking";
		public static PropertyPath ConcurrencyTrackingPath => new PropertyPath(ConcurrencyTracking);

		/// <summary>
		/// The qualified ActionTypeMetadata.ActionLog is the same constant as the bare ActionLog
		/// declared just above.
		/// </summary>
		public const string ActionLog = "ActionLog";
		public static PropertyPath ActionLogPath => new PropertyPath(ActionTypeMetadata.ActionLog);

	}

}
