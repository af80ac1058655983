/*
 * Writes SQL select and join fragments into a caller-supplied StringBuilder. The join form also
 * takes a key column name.
 */
using System.Text;

namespace Cyvevia.Bureau.Base.Services.GridLists.Services
{
    public interface IClientAgreementSqlBuilder
    {
        void AppendSelectStatements(StringBuilder sb);
        void AppendJoinStatements(StringBuilder sb, string keyColumnName);
    }
}
