/*
 * TimeBook service contract. It pushes a client or administrator Person into the TimeBook database
 * and answers two yes-or-no queries about TimeBook use.
 */
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.TimeBook.Services
{
    public interface ITimeBookModuleService
    {
        void UpdateClientInTimeBookDB(Person client);
        void UpdateAdministratorInTimeBookDB(Person admin);
        bool IsTimeBookBeingUsed();
        bool CanActivateTimeTracked(Person client);
    }
}
