/*
 * Builds a SQL query over personview. It adds one extra column for every custom field definition
 * in the database, each filled by a left-joined subquery, and optionally restricts the rows to the
 * given client ids. The definitions are read once per call from a context resolved from the
 * container. The select and join helpers walk that same list, so every cf{Id} alias in the select
 * list has a matching join. Rows are ordered by pv.id.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Data.Services.Impl
{
    public class ClientListSqlFactory : IClientListSqlFactory
    {
        private readonly IUnityContainer container;

        public ClientListSqlFactory(IUnityContainer container)
        {
            this.container = container;
        }

        public string BuildSql(params int[] clientIds)
        {
            // The definitions are loaded once and passed to both helpers, so the column list and
            // the join list stay in step.
            IEnumerable<CustomFieldDefinition> customFieldDefinitions = GetCustomFieldDefinitions();

            StringBuilder sb = new StringBuilder();

            sb.AppendLine("select pv.*");
            AppendCustomFieldSelectStatements(sb, customFieldDefinitions);
            sb.AppendLine("from personview as pv");
            AppendCustomFieldJoinStatements(sb, customFieldDefinitions);
            // With no ids the filter is a SQL comment line and every row of the view is returned.
            // Ids 3 and 7 give "WHERE pv.id IN (3,7)". Passing a null array instead of no
            // arguments makes Any throw ArgumentNullException.
            sb.AppendLine(GetClientFilterStatement(clientIds));
            sb.AppendLine("ORDER BY pv.id");

            return sb.ToString();
        }

        private string GetClientFilterStatement(params int[] clientIds)
        {
            if (!clientIds.Any())
            {
                return "-- No filter specified";
            }

            string ids = string.Join(",", clientIds);
            return string.Format("WHERE pv.id IN ({0})", ids);
        }

        private static void AppendCustomFieldJoinStatements(StringBuilder sb, IEnumerable<CustomFieldDefinition> definitions)
        {
            foreach (CustomFieldDefinition definition in definitions)
            {
                // Grouping by personfk with min(value) leaves at most one row per person, so the
                // join cannot duplicate person rows. The left join keeps persons with no value,
                // and their column is null.
                sb.AppendFormat("left join (select personfk, min(value) as value from customfields where CustomFieldDefinitionFk={0} group by personfk) cf{0} on cf{0}.Personfk = pv.id", definition.Id).AppendLine();
            }
        }
        
        private static void AppendCustomFieldSelectStatements(StringBuilder sb, IEnumerable<CustomFieldDefinition> definitions)
        {
            foreach (CustomFieldDefinition definition in definitions)
            {
                // Single quotes are doubled because the name sits inside a single-quoted alias. A
                // null name gives the alias 'Fält.'.
                string alias = (definition.Name ?? string.Empty).Replace("'", "''");
                sb.AppendFormat(", cf{0}.value as 'Fält.{1}'", definition.Id, alias).AppendLine();
            }
        }

        private IEnumerable<CustomFieldDefinition> GetCustomFieldDefinitions()
        {
            using (IBureauDbContext context = container.Resolve<IBureauDbContext>())
            {
                // ToList reads the rows before the using block disposes the context, so callers
                // can enumerate the result afterwards.
                var result = context.CustomFieldDefinitions.ToList();

                return result;
            }
        }

    }
}
