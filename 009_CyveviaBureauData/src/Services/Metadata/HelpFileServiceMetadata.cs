/*
 * Holds the name of one help-file setting as a lowercase and a capitalised string plus a
 * PropertyPath, and eight further names kept only as strings.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Services.Metadata
{
	public static class HelpFileServiceMetadata
	{
	    /// <summary>
	    /// Differs from the next constant only in its first letter; only the capitalised form feeds
	    /// the path.
	    /// </summary>
	    public const string rootFolderForHelpFiles = "rootFolderForHelpFiles";
		public const string RootFolderForHelpFiles = "RootFolderForHelpFiles";
		public static PropertyPath RootFolderForHelpFilesPath
		{
			get { return new PropertyPath(RootFolderForHelpFiles); }
		}

		/// <summary>
		/// The eight names from here down have no PropertyPath; Klientinstallation keeps its
		/// spelling exactly.
		/// </summary>
		public const string GetDocumentationUrl = "GetDocumentationUrl";
		public const string BureauDatabaseAccessFileName = "BureauDatabaseAccessFileName";
		public const string BureauDatabaseExists = "BureauDatabaseExists";
		public const string HealthReportInstallation = "HealthReportInstallation";
		public const string Klientinstallation = "Klientinstallation";
		public const string DocumentRepositoryExists = "DocumentRepositoryExists";
		public const string DocumentRepositoryExistsAccess = "DocumentRepositoryExistsAccess";
		public const string PathKlientDatabase = "PathKlientDatabase";
	}
}
