/*
 * Builds SQL fragments that add custom field values as extra columns to a grid query, and loads
 * the field definitions for each kind of subject. Each definition becomes a correlated subquery
 * against the outer row aliased x. Its column is named with the CustFieldKeyXYZ prefix and the
 * definition id. Definition queries open a fresh context from the container per call and
 * materialize results before it is disposed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Base.Services.GridLists.Services.Impl
{
    internal class CustomFieldSqlBuilder : ICustomFieldSqlBuilder
    {
        private readonly IUnityContainer container;

        public CustomFieldSqlBuilder(IUnityContainer container)
        {
            this.container = container;
        }

        /// <summary>
        /// The appended text starts with a comma and a subquery, so it must follow an existing
        /// select list whose source row is aliased x. The alias embeds the definition id, so id 7
        /// yields 'CustFieldKeyXYZ.7'.
        /// </summary>
        public void AppendSelectStatements(StringBuilder sb, IEnumerable<CustomFieldDefinition> definitions, int? selectedYear)
        {
            foreach (var d in definitions)
            {
                // Type 3 values are converted to datetime when SQL Server accepts them as dates
                // and are NULL otherwise. Other types are cut to their first 128 characters.
                if (d.CustomFieldTypeFk == 3)
                {
                    sb.AppendFormat(", (SELECT cast(case when ISDATE(cf{0}.[Value]) = 1 then convert(datetime, cf{0}.[Value], {1}) else NULL end as datetime) FROM CustomFields cf{0} WHERE cf{0}.CustomFieldDefinitionFk = {0} AND cf{0}.Personfk = x.Id{2}) as 'CustFieldKeyXYZ.{0}'"
                        , d.Id, 112, (d.IsFiscalYearBond && selectedYear.HasValue ? this.GetYearBoundFiltering(selectedYear.Value, d.Id) : string.Empty))
                        .AppendLine();
                }
                else
                {
                    sb.AppendFormat(", (SELECT Left(cf{0}.[Value], 128) FROM CustomFields cf{0} WHERE cf{0}.CustomFieldDefinitionFk = {0} AND cf{0}.Personfk = x.Id{1}) as 'CustFieldKeyXYZ.{0}'"
                        , d.Id, (d.IsFiscalYearBond && selectedYear.HasValue ? this.GetYearBoundFiltering(selectedYear.Value, d.Id) : string.Empty))
                        .AppendLine();
                }
            }
        }

        public string GetYearBoundFiltering(int selectedYear, int definitionId)
        {
            // Keeps only values tied to the client's fiscal year ending in the selected year. When
            // several end that year, it keeps the one with the latest end date, because the NOT
            // EXISTS rejects any year with a later-ending sibling.
            return string.Format(" AND cf{0}.FiscalYearFk IN (SELECT Id FROM FiscalYears fy WHERE fy.ClientFk = x.Id AND Year(fy.EndDate) = {1} AND NOT EXISTS (SELECT Id FROM FiscalYears fy2 WHERE fy2.ClientFk = fy.ClientFk AND Year(fy2.EndDate) = {1} AND fy2.EndDate > fy.EndDate))", definitionId, selectedYear);
        }

        public IEnumerable<CustomFieldDefinition> GetAdminDefinitions()
        {
            using (var db = this.container.Resolve<IBureauDbContext>())
            {
                return db.CustomFieldDefinitions.Where(x => x.ValidForAdmins).ToList();
            }
        }

        public IEnumerable<CustomFieldDefinition> GetClientDefinitions(IEnumerable<string> visibleCustomFieldNames)
        {
            using (var db = this.container.Resolve<IBureauDbContext>())
            {
                int cfNameLen = "CustFieldKeyXYZ".Length;
                List<int> visibleCFIds;
                try
                {
                    // Names are expected to be the prefix followed directly by the id, so
                    // "CustFieldKeyXYZ12" becomes 12.
                    visibleCFIds = visibleCustomFieldNames.Select(x => int.Parse(x.Substring(cfNameLen))).ToList();
                }
                catch (Exception)
                {
                    // Any name that fails to parse discards the whole list, so no client
                    // definitions are returned.
                    MessageBox.Show("Parse error");
                    visibleCFIds = new List<int>();
                }
                // Only definitions both valid for clients and among the visible ids are loaded.
                return db.CustomFieldDefinitions.Where(x => x.ValidForClients && visibleCFIds.Contains(x.Id)).ToList();
            }
        }

        public IEnumerable<CustomFieldDefinition> GetFunctionariesDefinitions() 
        {
            using (var db = this.container.Resolve<IBureauDbContext>())
            {
                return db.CustomFieldDefinitions.Where(x => x.ValidForFunctionaries).ToList();
            }
        }

        public IEnumerable<CustomFieldDefinition> GetPartnerDefinitions()
        {
            return new List<CustomFieldDefinition>();
        }

        public IEnumerable<CustomFieldDefinition> GetMemberDefinitions()
        {
            return new List<CustomFieldDefinition>();
        }
    }
}
