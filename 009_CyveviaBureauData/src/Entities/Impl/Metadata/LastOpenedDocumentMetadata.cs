/*
 * Provides member names of one entity as string constants matching their identifiers, underscore
 * forms for five of them, and a static getter per plain name that returns a new WPF PropertyPath
 * for bindings.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
	public static class LastOpenedDocumentMetadata
	{
		public const string _id = "_id";
		public const string Id = "Id";
		public static PropertyPath IdPath
		{
			get { return new PropertyPath(Id); }
		}

		public const string _administratorFk = "_administratorFk";
		public const string AdministratorFk = "AdministratorFk";
		public static PropertyPath AdministratorFkPath
		{
			get { return new PropertyPath(AdministratorFk); }
		}

		public const string _documentFk = "_documentFk";
		public const string DocumentFk = "DocumentFk";
		public static PropertyPath DocumentFkPath
		{
			get { return new PropertyPath(DocumentFk); }
		}

		public const string _lastOpenedOn = "_lastOpenedOn";
		public const string LastOpenedOn = "LastOpenedOn";
		public static PropertyPath LastOpenedOnPath
		{
			get { return new PropertyPath(LastOpenedOn); }
		}

		public const string _concurrencyTracking = "_concurrencyTracking";
		public const string ConcurrencyTracking = "ConcurrencyTracking";
		public static PropertyPath ConcurrencyTrackingPath
		{
			get { return new PropertyPath(ConcurrencyTracking); }
		}
		/// <summary>
		/// Document and Administrator come only as plain names with paths, without an underscore
		/// form.
		/// </summary>
		public const string Document = "Document";
		public static PropertyPath DocumentPath
		{
			// Qualifying with the class name changes nothing; it reads the Document constant
			// declared just above.
			get { return new PropertyPath(LastOpenedDocumentMetadata.Document); }
		}
		public const string Administrator = "Administrator";
		public static PropertyPath AdministratorPath
		{
			get { return new PropertyPath(Administrator); }
		}
	}
}
