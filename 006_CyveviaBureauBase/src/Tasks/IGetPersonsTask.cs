/*
 * Person lookups returning SlimPerson: a filtered Do, lists for all persons, one office or one
 * administrator, and a single administrator or client by id. Do's admin, mine-only and
 * excluded-person filters are optional.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Tasks
{
    public interface IGetPersonsTask
    {
        List<SlimPerson> Do(bool isInMyOffice, int? officeId, int personTypeId, int? adminId = null, bool isSearchMine = false, int? excludePersonId = null);

        List<SlimPerson> GetAllPersons();

        IEnumerable<SlimPerson> GetAllPersonsInOffice(int adminOfficeId);
        IEnumerable<SlimPerson> GetAllPersonsOfMine(int administratorId);
        SlimPerson GetAdministrator(int adminId);
        SlimPerson GetClient(int clientId);
    }
}
