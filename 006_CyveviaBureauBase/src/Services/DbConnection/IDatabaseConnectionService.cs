/*
 * Declares setting, adding and reading the main connection string, plus adding and reading a
 * separate import connection string.
 */
namespace Cyvevia.Bureau.Base.Services.DbConnection
{
    // ReSharper disable UnusedMember.Global
    public interface IDatabaseConnectionService
    {
        void SetConnectionString();

        void AddConnectionString(string connString);
        void AddImportConnectionString(string connString);

        string GetConnectionString();

        string GetImportConnectionString();
    }
}
