/*
 * Declares a task that reads a config file using two registry helpers passed by the caller,
 * returns a user profile value through an out parameter, and exposes DebugMode.
 */
using Cyvevia.Bureau.Data.Tasks.Registry;

namespace Cyvevia.Bureau.Base.Tasks
{
    public interface IReadBureauConfigFileTask
    {
        void Do(IReadWkRegisterKeysAndValuesTask readNjregisterKeysAndValuesTask, IGetConnectionStringFromRegistryTask getConnectionStringFromRegistryTask, out string userProfileValue);
        bool DebugMode { get; }
    }
}
