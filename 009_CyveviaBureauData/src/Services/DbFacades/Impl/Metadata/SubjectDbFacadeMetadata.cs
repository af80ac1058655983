/*
 * Names members of a subject database facade: three lowercase collaborator names, a ClientDbFacade
 * string with its PropertyPath, five plain method or flag names, and a nested class of message
 * keys.
 */
using System.Windows;
namespace Cyvevia.Bureau.Data.Services.DbFacades.Impl.Metadata {
	public static class SubjectDbFacadeMetadata {
		public const string container = "container";
		public const string personDbFacade = "personDbFacade";
		public const string clientDbFacade = "clientDbFacade";
		public const string ClientDbFacade = "ClientDbFacade";
		public static PropertyPath ClientDbFacadePath {
			get { return new PropertyPath(ClientDbFacade); }
		}

		/// <summary>
		/// These five names have no path getters; they are usable only as strings.
		/// </summary>
		public const string SaveAdministrator = "SaveAdministrator";
		public const string DeleteAdministrator = "DeleteAdministrator";
		public const string DeleteClientViews = "DeleteClientViews";
		public const string UserWantsToAbort = "UserWantsToAbort";
		public const string CannotBeDeleted = "CannotBeDeleted";


		/// <summary>
		/// Nested static class grouping three message names, reached as
		/// SubjectDbFacadeMetadata.MessagesMetadata.Header and so on; the extra level keeps them
		/// apart from member names.
		/// </summary>
		public static class MessagesMetadata {
			public const string VerifyDeletion = "VerifyDeletion";
			public const string StillHasClientWarning = "StillHasClientWarning";
			public const string Header = "Header";
		}
	}
}
