/*
 * A contract whose single parameterless Do method returns a connection string as text.
 */
namespace Cyvevia.Bureau.Data.Tasks.Registry
{
    public interface IGetImportSqlConnectionStringTask
    {
        string Do();
    }
}
