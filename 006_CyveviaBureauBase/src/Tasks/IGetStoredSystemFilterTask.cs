/*
 * Returns a stored system filter as an int for an administrator id.
 */
namespace Cyvevia.Bureau.Base.Tasks
{
    public interface IGetStoredSystemFilterTask
    {
        int Do(int adminId);
    }
}
