/*
 * Fixed values for database backups: the backup file extension, a display name read from
 * resources, the suffix for anonymized copies and an identifier string.
 */
using Cyvevia.Bureau.Base.Properties;
namespace Cyvevia.Bureau.Base.Services.BackupDatabase.Constants
{
	public class BackupDatabaseConstants
	{
		public static string DATABASE_BACKUP_FILE_EXTENSION = ".bak";
		public static string Name = ResourcesBureauBase.Database_Administration;
		public const string ANONYMIZED_DATABASE_NAME_SUFFIX = "_anonymized";
		public const string AuthDatabaseBackup = "6427CFB0-0F69-4D4D-AC38-EBCCB801C587";
	}
}
