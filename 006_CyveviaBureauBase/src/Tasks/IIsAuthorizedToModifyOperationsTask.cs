/*
 * Decides whether operations on a client may be modified, given app services.
 */
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Tasks
{
    public interface IIsAuthorizedToModifyOperationsTask
    {
        bool Do(Person client, IAppServices appServices);


    }


}
