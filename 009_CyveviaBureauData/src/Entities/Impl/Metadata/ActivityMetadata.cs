/*
 * Gives the Activity member names as constants, with a PropertyPath for each public one. Paired
 * underscore and public names come first, then names with no underscore form. Unlike most of the
 * entity metadata classes here, it has no OnInit constant.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
	public static class ActivityMetadata
	{

		/// <summary>
		/// Each PropertyPath property constructs a new object on every read instead of caching one.
		/// Keeping a path and reading the property again therefore gives two instances with equal
		/// text that are not the same object.
		/// </summary>
		public const string _id = "_id";
		public const string Id = "Id";
		public static PropertyPath IdPath => new PropertyPath(Id);

		public const string _clientFk = "_clientFk";
		public const string ClientFk = "ClientFk";
		public static PropertyPath ClientFkPath => new PropertyPath(ClientFk);

		public const string _subject = "_subject";
		public const string Subject = "Subject";
		public static PropertyPath SubjectPath => new PropertyPath(Subject);

		public const string _text = "_text";
		public const string Text = "Text";
		public static PropertyPath TextPath => new PropertyPath(Text);

		public const string _startDate = "_startDate";
		public const string StartDate = "StartDate";
		public static PropertyPath StartDatePath => new PropertyPath(StartDate);

		public const string _endDate = "_endDate";
		public const string EndDate = "EndDate";
		public static PropertyPath EndDatePath => new PropertyPath(EndDate);

		/// <summary>
		/// StatusFk and PriorityFk do not share a stem with ActivityStatus and ActivityPriority
		/// below, so a related-object name cannot be worked out by dropping Fk from the key's name.
		/// </summary>
		public const string _statusFk = "_statusFk";
		public const string StatusFk = "StatusFk";
		public static PropertyPath StatusFkPath => new PropertyPath(StatusFk);

		public const string _priorityFk = "_priorityFk";
		public const string PriorityFk = "PriorityFk";
		public static PropertyPath PriorityFkPath => new PropertyPath(PriorityFk);

		public const string _adminFk = "_adminFk";
		public const string AdminFk = "AdminFk";
		public static PropertyPath AdminFkPath => new PropertyPath(AdminFk);

		public const string _registerBy = "_registerBy";
		public const string RegisterBy = "RegisterBy";
		public static PropertyPath RegisterByPath => new PropertyPath(RegisterBy);

		public const string _registerDate = "_registerDate";
		public const string RegisterDate = "RegisterDate";
		public static PropertyPath RegisterDatePath => new PropertyPath(RegisterDate);

		public const string _activityRecurrenceFk = "_activityRecurrenceFk";
		public const string ActivityRecurrenceFk = "ActivityRecurrenceFk";
		public static PropertyPath ActivityRecurrenceFkPath => new PropertyPath(ActivityRecurrenceFk);

		public const string _documentFk = "_documentFk";
		public const string DocumentFk = "DocumentFk";
		public static PropertyPath DocumentFkPath => new PropertyPath(DocumentFk);

		/// <summary>
		/// ActivityRecurrencePath uses the bare constant, while the paths below use class-qualified
		/// ones; both forms read the same value.
		/// </summary>
		public const string ActivityRecurrence = "ActivityRecurrence";
		public static PropertyPath ActivityRecurrencePath => new PropertyPath(ActivityRecurrence);

		public const string ActivityStatus = "ActivityStatus";
		public static PropertyPath ActivityStatusPath => new PropertyPath(ActivityMetadata.ActivityStatus);

		/// <summary>
		/// Admin and Client do match AdminFk and ClientFk once Fk is dropped (ClientFk minus Fk
		/// gives Client), unlike the status and priority pairs.
		/// </summary>
		public const string Admin = "Admin";
		public static PropertyPath AdminPath => new PropertyPath(ActivityMetadata.Admin);

		public const string Client = "Client";
		public static PropertyPath ClientPath => new PropertyPath(ActivityMetadata.Client);

		public const string ActivityPriority = "ActivityPriority";
		public static PropertyPath ActivityPriorityPath => new PropertyPath(ActivityMetadata.ActivityPriority);

		public const string Document = "Document";
		public static PropertyPath DocumentPath => new PropertyPath(ActivityMetadata.Document);

	}

}
