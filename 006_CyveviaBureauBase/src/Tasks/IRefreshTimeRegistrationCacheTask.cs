/*
 * Declares a parameterless task that refreshes a time registration cache.
 */
namespace Cyvevia.Bureau.Base.Tasks
{
    public interface IRefreshTimeRegistrationCacheTask
    {
        void Do();
    }
}
