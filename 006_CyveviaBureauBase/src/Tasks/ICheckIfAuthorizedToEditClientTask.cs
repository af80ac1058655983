/*
 * Answers yes or no for editing the client with this id.
 */
using Cyvevia.Bureau.Data.Contexts;

namespace Cyvevia.Bureau.Base.Tasks
{
    public interface ICheckIfAuthorizedToEditClientTask
    {
        bool Do(int clientId);
    }
}
