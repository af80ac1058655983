/*
 * A contract whose single Do method returns a connection string as text.
 */
namespace Cyvevia.Bureau.Data.Tasks.Registry
{
    public interface IGetConnectionStringFromRegistryTask
    {
        string Do();
    }
}
