/*
 * Holds string constants for person search lists, grouped as admins, clients, officials and all
 * persons. Each constant's value is its own identifier written as text, letter for letter and case
 * included. Within each group, lowercase names sit beside PascalCase names that start with Get,
 * and both cover office, all and, in most groups, my scopes.
 */
namespace Cyvevia.Bureau.Base.GalreVel.ComboBoxs.Metadata
{
    public static class PersonSearchableEntitiesMetadata
    {
        /// <summary>
        /// The admin group has only office and all variants, while the client, official and
        /// all-persons groups also have a my variant.
        /// </summary>
        public const string officeAdminsSearchableEntites = "officeAdminsSearchableEntites";
        public const string allAdminsSearchableEntites = "allAdminsSearchableEntites";
        public const string GetOfficeAdminsSearchableEntities = "GetOfficeAdminsSearchableEntities";
        public const string GetAllAdminsSearchableEntities = "GetAllAdminsSearchableEntities";

        /// <summary>
        /// Clients and officials follow the same pattern: three lowercase names, then three Get
        /// names in the same office, all, my order.
        /// </summary>
        public const string officeClientsSearchableEntites = "officeClientsSearchableEntites";
        public const string allClientsSearchableEntites = "allClientsSearchableEntites";
        public const string myClientsSearchableEntites = "myClientsSearchableEntites";
        public const string GetOfficeClientsSearchableEntities = "GetOfficeClientsSearchableEntities";
        public const string GetAllClientsSearchableEntities = "GetAllClientsSearchableEntities";
        public const string GetMyClientsSearchableEntities = "GetMyClientsSearchableEntities";

        public const string officeOfficialsSearchableEntites = "officeOfficialsSearchableEntites";
        public const string allOfficialsSearchableEntites = "allOfficialsSearchableEntites";
        public const string myOfficialsSearchableEntites = "myOfficialsSearchableEntites";
        public const string GetOfficeOfficialsSearchableEntities = "GetOfficeOfficialsSearchableEntities";
        public const string GetAllOfficialsSearchableEntities = "GetAllOfficialsSearchableEntities";
        public const string GetMyOfficialsSearchableEntities = "GetMyOfficialsSearchableEntities";

        /// <summary>
        /// getAllPersons and GetAllPersons differ only in the case of their first letter, so any
        /// case-sensitive comparison treats them as distinct values. The Get names in this group
        /// are not built alike: the all scope is plain GetAllPersons, but the other two are
        /// GetOfficeAllPersonsSearchableEntities and GetMyAllPersonsSearchableEntities.
        /// </summary>
        public const string getAllPersons = "getAllPersons";
        public const string getAllPersonsInOffice = "getAllPersonsInOffice";
        public const string getAllPersonsOfMine = "getAllPersonsOfMine";
        public const string GetAllPersons = "GetAllPersons";
        public const string GetOfficeAllPersonsSearchableEntities = "GetOfficeAllPersonsSearchableEntities";
        public const string GetMyAllPersonsSearchableEntities = "GetMyAllPersonsSearchableEntities";
    }
}
