/*
 * Makes SQL Server backup files through SMO, either from the live database or from an anonymized
 * copy of it. Without an anonymize action, BackupDatabase runs the backup on a worker thread. With
 * one, it copies the database, points a new DatabaseService at the copy, runs the action there and
 * backs the copy up only after the action succeeds. The private overload asks the user before
 * overwriting, chooses the target folder by where the server runs, and rethrows SMO failures with
 * resource messages. The other public members build connection strings and SMO servers, drop
 * databases and check folders and file names.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading.Tasks;
using System.Windows;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Base.Services.BackupDatabase.Constants;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Data.Services.Backups;
using Cyvevia.Bureau.Data.Services.Backups.Impl;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;

namespace Cyvevia.Bureau.Base.Services.BackupDatabase.Services.Impl
{
    using Server = Microsoft.SqlServer.Management.Smo.Server;

	public class DatabaseCopyService : IDatabaseCopyService
	{
		private readonly IDatabaseBackupService dbBackupService;

		/// <summary>
		/// In seconds, since SqlConnectionStringBuilder.ConnectTimeout is in seconds; used only for
		/// the connection to the anonymized copy.
		/// </summary>
		private const int AnonymizationConnectTimeout = 1200;

		public DatabaseCopyService(ISetupConfigurator configurator)
		{
			this.dbBackupService = configurator.Resolve<IDatabaseBackupService>();

			invalidFilenameChars = Path.GetInvalidFileNameChars();
			invalidPathChars = Path.GetInvalidPathChars();
		}

		public Task<DatabaseService> BackupDatabase(DatabaseService databaseService,
																								string localPath, string fileNameWithExtension,
																								PercentCompleteEventHandler onBackupComplete,
																								Func<DatabaseService, Task> anonymizeDbAction = null)
		{
			var dbName = databaseService.DatabaseName;

			if (anonymizeDbAction != null)
			{
				// dbName becomes the name CopyDatabase returns, so the later backup reads the copy
				// and not the source.
				dbName = dbBackupService.CopyDatabase(databaseService, databaseService.DatabaseName, BackupDatabaseConstants.ANONYMIZED_DATABASE_NAME_SUFFIX);
				var connectionString = this.GetConnectionStringForDatabase(databaseService.ConnectionString, dbName, AnonymizationConnectTimeout);
				databaseService = new DatabaseService(connectionString);
			}

			Func<DatabaseService> backupFunc = () =>
			{
				// Captures databaseService after it may have been swapped for the copy, so when
				// anonymizing the task yields the copy's service.
				BackupDatabase(databaseService.GetServer(), localPath, dbName, fileNameWithExtension, onBackupComplete);
				return databaseService;
			};

			if (anonymizeDbAction == null)
			{
				return Task.Run(backupFunc);
			}

			// ContinueWith runs the backup once the anonymize task ends successfully. When that task
			// fails or is cancelled, no backup is made and the fault is passed on to the returned task.
			return anonymizeDbAction(databaseService)
						.ContinueWith(task =>
						{
							// GetResult rethrows the exception the anonymize task ended with,
							// unwrapped rather than as an AggregateException, so backupFunc is
							// skipped.
							task.GetAwaiter().GetResult();
							return backupFunc();
						});

		}

		public void DropDatabase(DatabaseService ds)
		{
			this.dbBackupService.DropDatabase(ds.GetServer(), ds.DatabaseName);
		}

		private void BackupDatabase(Server serverConnection, string localPath, string dbName, string fileNameWithExtension, PercentCompleteEventHandler onBackupComplete)
		{
			try
			{
				// If the user declines to overwrite, the method returns with no backup and no
				// error, so the caller's task still completes normally.
				if (!OverwriteBackupIfExist(localPath, fileNameWithExtension))
				{
					return;
				}

				// A server whose NetBIOS name differs from this machine's writes to the
				// document-manager root folder instead of localPath.
				var IsLocal = serverConnection.ComputerNamePhysicalNetBIOS == System.Environment.MachineName;

				var directoryService = IsLocal ? localPath : SystemManager.RootFolderPathForDocumentManager;

				// For example, localPath D:\Bak and file x.bak give D:\Bak\x.bak on a local
				// server.
				directoryService = directoryService + "\\" + fileNameWithExtension;

				dbBackupService.BackupDatabase(serverConnection, dbName, directoryService, onBackupComplete);
			}
			catch (FailedOperationException ex)
			{
				string message = "";
				if (ex.InnerException != null)
				{
					if (ex.InnerException.ToString().Contains("Cannot open backup device"))
					{
						message = ResourcesBureauBase.Missing_Writing_Access_To_Disc + ": " + fileNameWithExtension;
					}
					// Checked after the disk case, so when both texts appear the connection
					// message wins.
					if (ex.InnerException.ToString().Contains("Failed to connect to server"))
					{
						message = ResourcesBureauBase.Cannot_Connect_To_Database + ": " + (serverConnection.ConnectionContext as ServerConnection).ConnectionString;
					}
				}

				message += System.Environment.NewLine;
				throw new Exception(message, ex);
			}
			catch (Exception ex)
			{
				// The exception thrown from the FailedOperationException handler does not reach
				// this handler, since catch clauses of one try are siblings.
				if (ex.InnerException != null && ex.InnerException.ToString().Contains("xp_regread() returned error 5, 'Access is denied.'"))
				{
					throw new Exception(ResourcesBureauBase.Missing_Access_To_Create_Backup_Need_To_Be_Admin + System.Environment.NewLine, ex);
				}
				else
				{
					throw new Exception($"{ResourcesBureauBase.Error_When_Creating_Backup_File} {fileNameWithExtension}", ex);
				}
			}
		}

		public Server CreateServerConnection(string connectionString)
		{
			var connection = new Microsoft.Data.SqlClient.SqlConnection(connectionString);
			var serverConnection = new ServerConnection(connection);
			var serverSMO = new Server(serverConnection);
			return serverSMO;
		}

		/// <summary>
		/// The default -1 keeps the timeout already in the input; for example, catalog A with
		/// newDbName A_anonymized and 1200 gives the same string with Initial Catalog=A_anonymized
		/// and Connect Timeout=1200.
		/// </summary>
		public string GetConnectionStringForDatabase(string connectionString, string newDbName, int connectTimeout = -1)
		{
			var sqlConnectionStringBuilder = new SqlConnectionStringBuilder(connectionString);
			sqlConnectionStringBuilder.InitialCatalog = newDbName;
			if (connectTimeout >= 0)
			{
				sqlConnectionStringBuilder.ConnectTimeout = connectTimeout;
			}

			return sqlConnectionStringBuilder.ConnectionString;
		}

		/// <summary>
		/// True only when a test file can be written in path and its ACL has an Allow rule covering
		/// Write and no Deny rule covering Write; drive roots and any exception on the way give
		/// false.
		/// </summary>
		public bool CheckWriteAccessToDirectory(string path)
		{
			bool allowWrite = false;
			bool denyWrite = false;
			string newFilename = "";
			FileStream fs = null;
			TextWriter Tex = null;
			DirectorySecurity dSecurity;

			try
			{
				if (path.EndsWith(":\\\\") || path.EndsWith(":\\"))
				{
					return false;
				}

				newFilename = path + "\\testingtesting.txt";

				dSecurity = Directory.GetAccessControl(path);


				using (fs = new FileStream(newFilename, FileMode.Create))
				using (var tr = new StreamWriter(fs))
				{
					Tex = tr;
					Tex.WriteLine("sometext");
				}
			}
			catch (Exception)
			{
				return false;
			}
			finally
			{
				if (fs != null)
					fs.Close();

				if (Tex != null)
					Tex.Close();

				if (File.Exists(newFilename))
					File.Delete(newFilename);
			}

			// Only run this logic if we didn't get an exception when we opened the file
			if (dSecurity == null)
				return false;

			AuthorizationRuleCollection rules =
				dSecurity.GetAccessRules(true, true, typeof(SecurityIdentifier));

			foreach (FileSystemAccessRule rule in rules)
			{
				// The AND must equal Write itself, so a rule that grants only part of the Write
				// bits does not count.
				if ((FileSystemRights.Write & rule.FileSystemRights)
					== FileSystemRights.Write)
				{
					if (rule.AccessControlType == AccessControlType.Allow)
					{
						allowWrite = true;
					}
					else if (rule.AccessControlType == AccessControlType.Deny)
					{
						denyWrite = true;
					}
				}
			}
			// if we were able to open the file for writing, and the permissions show that we can write, then we can do so.  Specifically denying write access will 
			// apply to us even if we are an administrator.
			if (allowWrite)
			{
				return !denyWrite;
			}
			return false;
		}

		static char[] invalidFilenameChars;
		static char[] invalidPathChars;
		/// <summary>
		/// On Windows the invalid filename set includes \, / and :, so any string with a directory
		/// part, such as C:\b.bak, is refused and only bare names pass.
		/// </summary>
		public bool IsValidPathAndFilename(string filePathToCheck)
		{
			if (string.IsNullOrEmpty(filePathToCheck))
			{
				return false;
			}
			foreach (var c in invalidFilenameChars)
			{
				var containsInvalidFilenameCharacter = filePathToCheck.Contains(c.ToString());
				if (containsInvalidFilenameCharacter)
				{
					return false;
				}
			}

			foreach (var c in invalidPathChars)
			{
				var containsInvalidPathCharacter = filePathToCheck.Contains(c.ToString());
				if (containsInvalidPathCharacter)
				{
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Returns true when no file of that name is in path or when the user picks OK; Cancel or
		/// closing the modal dialog gives false.
		/// </summary>
		private bool OverwriteBackupIfExist(string path, string fileNameWithExtension)
		{
			if (File.Exists(path + "\\" + fileNameWithExtension))
			{
				var warningMessage = string.Format(ResourcesBureauBase.A_File_With_The_Same_Name_Exists_Do_You_Want_To_Over_Write, fileNameWithExtension);
				var confirmation = MessageBox.Show(warningMessage, ResourcesBureauBase.File_With_Same_Name, MessageBoxButton.OKCancel);
				if (confirmation != MessageBoxResult.OK)
				{
					return false;
				}
			}

			return true;
		}
	}
}
