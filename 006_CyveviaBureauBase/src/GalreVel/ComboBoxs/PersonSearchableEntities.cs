/*
 * Static, lazily filled caches of name-sorted person lists for combo boxes, each fetched through
 * IGetPersonsTask resolved from UnityForBureauBase.Mgr. The eight admin, client and official
 * getters store their first non-empty result in a field of their own and return it on later calls.
 * Those later calls do not query again, so whatever arguments they pass are not used. The three
 * getters at the end query on every call and only overwrite their field.
 */
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.GalreVel.ComboBoxs
{
    public static class PersonSearchableEntities
    {
        /// <summary>
        /// Each field serves one getter and is shared by every caller in the process; null or an
        /// empty list both mean not yet loaded.
        /// </summary>
        static IEnumerable<SlimPerson> officeAdminsSearchableEntites;
        static IEnumerable<SlimPerson> allAdminsSearchableEntites;
        static IEnumerable<SlimPerson> officeClientsSearchableEntites;
        static IEnumerable<SlimPerson> allClientsSearchableEntites;
        static IEnumerable<SlimPerson> myClientsSearchableEntites;
        static IEnumerable<SlimPerson> officeOfficialsSearchableEntites;
        static IEnumerable<SlimPerson> allOfficialsSearchableEntites;
        static IEnumerable<SlimPerson> myOfficialsSearchableEntites;
        static IEnumerable<SlimPerson> getAllPersons;
        static IEnumerable<SlimPerson> getAllPersonsInOffice;
        static IEnumerable<SlimPerson> getAllPersonsOfMine;
        public static IEnumerable<SlimPerson> GetOfficeAdminsSearchableEntities(int? officeId)
        {
            // An empty list counts as not loaded, so a query that returned no one is run again on
            // the next call.
            if (officeAdminsSearchableEntites == null || !officeAdminsSearchableEntites.Any())
            {
                // ToList materializes the sorted query, so the cached value is a fixed list and
                // later enumerations do not repeat the task call. The first argument is true here
                // and false in the "all" variants, with the same third argument.
                officeAdminsSearchableEntites = UnityForBureauBase.Mgr.Resolve<IGetPersonsTask>().Do(true, officeId, 2).OrderBy(x => x.Name).ToList();
            }

            return officeAdminsSearchableEntites;
        }

        public static IEnumerable<SlimPerson> GetAllAdminsSearchableEntities(int? officeId)
        {
            
            if (allAdminsSearchableEntites == null || !allAdminsSearchableEntites.Any())
            {
                // The officeId passed on the first successful call decides the cached content, for
                // example a list loaded for office 5 is still returned when office 7 is asked for
                // later.
                allAdminsSearchableEntites = UnityForBureauBase.Mgr.Resolve<IGetPersonsTask>().Do(false, officeId, 2).OrderBy(x => x.Name).ToList();
            }

            return allAdminsSearchableEntites;
        }

        public static IEnumerable<SlimPerson> GetOfficeClientsSearchableEntities(int? officeId, int? excludePersonId)
        {
            if (officeClientsSearchableEntites == null || !officeClientsSearchableEntites.Any())
            {
                // The exclusion is part of the cached list, so a person excluded on the first load
                // stays out even when a later call passes a different excludePersonId or null.
                officeClientsSearchableEntites =
                    UnityForBureauBase.Mgr.Resolve<IGetPersonsTask>()
                        .Do(true, officeId, 1, null, false, excludePersonId)
                        .OrderBy(x => x.Name)
                        .ToList();
            }
            return officeClientsSearchableEntites;
        }

        public static IEnumerable<SlimPerson> GetAllClientsSearchableEntities(int? officeId, int? excludePersonId)
        {
            if (allClientsSearchableEntites == null || !allClientsSearchableEntites.Any())
            {
                allClientsSearchableEntites =
                    UnityForBureauBase.Mgr.Resolve<IGetPersonsTask>()
                        .Do(false, officeId, 1, null, false, excludePersonId)
                        .OrderBy(x => x.Name)
                        .ToList();
            }
            return allClientsSearchableEntites;
        }

        public static IEnumerable<SlimPerson> GetMyClientsSearchableEntities(int? adminId, int? excludePersonId)
        {
            if (myClientsSearchableEntites == null || !myClientsSearchableEntites.Any())
            {
                // The office argument is fixed to null and the adminId is passed with the fifth
                // argument set to true. The same pattern appears in the "my officials" getter,
                // which passes officeId as well.
                myClientsSearchableEntites =
                    UnityForBureauBase.Mgr.Resolve<IGetPersonsTask>()
                        .Do(false, null, 1, adminId, true, excludePersonId)
                        .OrderBy(x => x.Name)
                        .ToList();
            }
            return myClientsSearchableEntites;
        }

        public static IEnumerable<SlimPerson> GetOfficeOfficialsSearchableEntities(int? officeId,int adminId)
        {
            if (officeOfficialsSearchableEntites == null || !officeOfficialsSearchableEntites.Any())
            {
                // The adminId goes in as the fourth argument, so the cached list belongs to the
                // admin whose call first loaded it.
                officeOfficialsSearchableEntites =
                    UnityForBureauBase.Mgr.Resolve<IGetPersonsTask>().Do(true, officeId, 3,adminId).OrderBy(x => x.Name).ToList();
            }

            return officeOfficialsSearchableEntites;
        }

        public static IEnumerable<SlimPerson> GetAllOfficialsSearchableEntities(int? officeId)
        {
            if (allOfficialsSearchableEntites == null || !allOfficialsSearchableEntites.Any())
            {
                allOfficialsSearchableEntites = UnityForBureauBase.Mgr.Resolve<IGetPersonsTask>().Do(false, officeId, 3).OrderBy(x => x.Name).ToList();
            }

            return allOfficialsSearchableEntites;
        }

        public static IEnumerable<SlimPerson> GetMyOfficialsSearchableEntities(int? officeId,int adminId)
        {
            if (myOfficialsSearchableEntites == null || !myOfficialsSearchableEntites.Any())
            {
                myOfficialsSearchableEntites =
                    UnityForBureauBase.Mgr.Resolve<IGetPersonsTask>().Do(false, officeId, 3, adminId, true).OrderBy(x => x.Name).ToList();
            }

            return myOfficialsSearchableEntites;
        }

        public static IEnumerable<SlimPerson> GetAllPersons()
        {
            // No cache check is made here, so every call queries again and the field only keeps
            // the latest result.
            getAllPersons = UnityForBureauBase.Mgr.Resolve<IGetPersonsTask>().GetAllPersons();

            return getAllPersons;
        }

        public static IEnumerable<SlimPerson> GetOfficeAllPersonsSearchableEntities(int adminOfficeId, int administratorId)
        {
            // Queries by adminOfficeId on every call, and the result replaces the previous
            // contents of the field.
            getAllPersonsInOffice = UnityForBureauBase.Mgr.Resolve<IGetPersonsTask>().GetAllPersonsInOffice(adminOfficeId);

            return getAllPersonsInOffice;
        }

        public static IEnumerable<SlimPerson> GetMyAllPersonsSearchableEntities(int administratorId)
        {
            // Queries by administratorId on every call, like the other two uncached getters.
            getAllPersonsOfMine = UnityForBureauBase.Mgr.Resolve<IGetPersonsTask>().GetAllPersonsOfMine(administratorId);

            return getAllPersonsOfMine;
        }
    }
}
