using System.Collections.Generic;
using System.Text;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Services.GridLists.Services
{
    /// <summary>
    /// A year can be passed to AppendSelectStatements, and null presumably means no year filter.
    /// Each Get method returns the definitions for one list kind, and only the client list narrows
    /// the result by the names of its visible custom fields. The definitions returned are the ones
    /// fed into AppendSelectStatements.
    /// </summary>
    public interface ICustomFieldSqlBuilder
    {
        /// <summary>
        ///     Appends the select statements for all custom fields
        /// </summary>
        /// <param name="sb"></param>
        /// <param name="definitions"></param>
        /// <param name="selectedYear"></param>
        void AppendSelectStatements(StringBuilder sb, IEnumerable<CustomFieldDefinition> definitions,
            int? selectedYear);

        /// <summary>
        ///     Gets the CustomFieldDefinitions needed when retrieving data for the admin list
        /// </summary>
        /// <returns>The definitions needed for admin</returns>
        IEnumerable<CustomFieldDefinition> GetAdminDefinitions();

        /// <summary>
        ///     Gets the custom fields needed for the client list
        /// </summary>
        /// <param name="visibleCustomFieldNames">The currently visible custom fields</param>
        /// <returns>The custom fields needed</returns>
        IEnumerable<CustomFieldDefinition> GetClientDefinitions(IEnumerable<string> visibleCustomFieldNames);

        /// <summary>
        /// These return the custom field definitions for the functionaries, partner and member
        /// lists respectively.
        /// </summary>
        IEnumerable<CustomFieldDefinition> GetFunctionariesDefinitions();

        IEnumerable<CustomFieldDefinition> GetPartnerDefinitions();

        IEnumerable<CustomFieldDefinition> GetMemberDefinitions();
    }
}
