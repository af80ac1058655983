/*
 * Restores a database from a backup file, given the target database and server names.
 */
namespace Cyvevia.Bureau.Base.Tasks.Impl
{
    public interface IRestoreDatabaseTask
    {
        void Do(string backUpFile, string connStringDatabaseName, string connStringServerName);
    }
}
