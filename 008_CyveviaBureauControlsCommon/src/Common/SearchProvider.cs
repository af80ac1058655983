/*
 * Declares the three value sets that ISearchEntity exposes as SearchType, SearchPattern and
 * SearchScope, so a search request can state these choices as plain enum values.
 */
namespace Cyvevia.Bureau.Controls.Common.Common
{
    public enum SearchTypes
    {
        /// <summary>
        /// Client is the first member, so it is the value an unassigned SearchTypes field or
        /// property holds.
        /// </summary>
        Client,
        ClientOfficial,
        Administrator,
        All,
        JuridikPerson,
        ClientsAndOfficials,
        ClientsAndAdministrators,
        AdministratorsAndOfficials,
        PrivatePersonsOfficials,
        PrivatePersonsOfficialsAndClients,
        Partner,
        Office,
    }

    public enum SearchPatterns
    {
        /// <summary>
        /// StartWith is the first member, so an unset SearchPattern defaults to it.
        /// </summary>
        StartWith,
        EndWith,
        Contains
    }

    public enum SearchScopeEnum
    {
        /// <summary>
        /// None is the first member, so an unset SearchScope defaults to it.
        /// </summary>
        None,
        MyClients,
        MainOffice,
        Offices,
        All
    }
}
