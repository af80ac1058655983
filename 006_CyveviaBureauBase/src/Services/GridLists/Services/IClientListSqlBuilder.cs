using System.Collections.Generic;
using System.Text;
using Cyvevia.Bureau.Data.Enums;
using Microsoft.Practices.Unity.Utility;

namespace Cyvevia.Bureau.Base.Services.GridLists.Services
{
    /// <summary>
    /// Callers build one SQL string in stages by passing the same StringBuilder to each append
    /// method. The select part is appended before the joins. Each visible column is a pair of its
    /// database object and a string, and the same list should be passed to both methods so that the
    /// selected columns and their joins line up.
    /// </summary>
    public interface IClientListSqlBuilder
    {
        /// <summary>
        /// Appends the needed select statements for client list together with the columns that should be shown.
        /// Group on P.pk and sort on name.
        /// </summary>
        /// <param name="sb">The StringBuilder to use when building the needed SQL statement.</param>
        /// <param name="visibleDbObjects">List of <see cref="BureauGridDbObjectEnum"/> for columns that should be visible.</param>
        void AppendSelectStatements(StringBuilder sb, List<Pair<BureauGridDbObjectEnum, string>> visibleDbObjects);

        /// <summary>
        /// Build the needed Join(s) and gets the params for the visible columns.
        /// </summary>
        /// <param name="sb">The StringBuilder to use when building the needed SQL statement.</param>
        /// <param name="keyColumnName">string containing the column name that should be used for key.</param>
        /// <param name="visibleDbObjects">List of <see cref="BureauGridDbObjectEnum"/> for columns that should be visible.</param>
        void AppendJoinStatements(StringBuilder sb, string keyColumnName,
            List<Pair<BureauGridDbObjectEnum, string>> visibleDbObjects);
    }
}
