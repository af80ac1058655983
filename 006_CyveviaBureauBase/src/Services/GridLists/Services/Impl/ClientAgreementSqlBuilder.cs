/*
 * Adds a column to a grid list SQL query: each client's latest end date among agreements of type
 * 1. One method appends the select column and the other appends the matching left join. The select
 * refers to the join's alias, so both must go into the same query. The outer row source must be
 * aliased x.
 */
using System.Text;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Base.Services.GridLists.Services.Impl
{
    internal class ClientAgreementSqlBuilder : IClientAgreementSqlBuilder
    {
        private readonly IUnityContainer container;

        public ClientAgreementSqlBuilder(IUnityContainer container)
        {
            this.container = container;
        }

        public void AppendSelectStatements(StringBuilder sb)
        {
            // Starts with a comma, so it must follow at least one earlier select column.
            sb.AppendFormat(",AssignmentAggrement.EndDate as 'AssignmentAgreementEndDate'");
        }

        public void AppendJoinStatements(StringBuilder sb, string keyColumnName)
        {
            const int assignmentAgreementType = 1;
            // Grouping by client and type, then keeping type 1 in HAVING, gives one row per
            // client. The left join keeps clients with no such agreement, and their end date is
            // null.
            sb.AppendFormat("left join (" +
                            "SELECT dbo.ClientAgreement.ClientFk, Max(dbo.ClientAgreement.EndDate) AS EndDate " +
                            "FROM  dbo.ClientAgreement INNER JOIN dbo.Agreement ON dbo.ClientAgreement.AgreementFk = dbo.Agreement.Id " +
                            "GROUP BY dbo.ClientAgreement.ClientFk, dbo.Agreement.AgreementTypeFk " +
                            "HAVING (dbo.Agreement.AgreementTypeFk = {0})" +
                            ") as AssignmentAggrement " +
                            "on AssignmentAggrement.ClientFk = x.{1}", assignmentAgreementType, keyColumnName);
        }
    }
}
