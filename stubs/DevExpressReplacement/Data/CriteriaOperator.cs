// Replacement for DevExpress.Data.Filtering.CriteriaOperator (DevExpress, which no registry serves).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using DevExpress.Data.Filtering.Helpers;

namespace DevExpress.Data.Filtering
{
    /// <summary>
    /// A grid filter: one condition per field, all of which a row must meet. Its text form reads
    /// like Contains([Name], 'abc') And BeginsWith([ClientNumber], '12').
    /// </summary>
    public class CriteriaOperator
    {
        private readonly List<Condition> conditions;

        internal CriteriaOperator(IEnumerable<Condition> conditions)
        {
            this.conditions = conditions.ToList();
        }

        internal IEnumerable<Condition> Conditions
        {
            get { return conditions; }
        }

        internal bool Matches(object row)
        {
            return conditions.All(x => x.Matches(FieldValues.Get(row, x.FieldName)));
        }

        /// <summary>
        /// The same filter less the condition on one field, or null when nothing is left.
        /// </summary>
        internal CriteriaOperator Without(string fieldName)
        {
            var rest = conditions.Where(x => x.FieldName != fieldName).ToList();
            return rest.Count == 0 ? null : new CriteriaOperator(rest);
        }

        /// <summary>
        /// The filter as a DataView row filter, for rows that come from a data table.
        /// </summary>
        internal string ToRowFilter()
        {
            return string.Join(" AND ", conditions.Select(x => x.ToRowFilter()));
        }

        public override string ToString()
        {
            return string.Join(" And ", conditions.Select(x => x.ToString()));
        }

        /// <summary>
        /// Reads a filter back from its text form (see ToString); an empty text gives null.
        /// </summary>
        public static CriteriaOperator Parse(string criteria)
        {
            if (string.IsNullOrWhiteSpace(criteria))
                return null;
            // Only clauses of the form Contains([Name], 'abc') are read here, each optionally led
            // by And, with '' standing for a quote; anything else throws FormatException. So Or,
            // operators such as [Name] = 'abc' and other functions are refused, unlike DevExpress,
            // whose Parse reads its full criteria language.
            var pattern = new Regex(@"\G\s*(?:And\s+)?(\w+)\(\[([^\]]*)\], '((?:[^']|'')*)'\)\s*");
            var parsed = new List<Condition>();
            var position = 0;
            while (position < criteria.Length)
            {
                var match = pattern.Match(criteria, position);
                ClauseType clause;
                if (!match.Success || match.Length == 0 || !Enum.TryParse(match.Groups[1].Value, out clause))
                    throw new FormatException("Not a filter criteria: " + criteria);
                parsed.Add(new Condition(match.Groups[2].Value, clause, match.Groups[3].Value.Replace("''", "'")));
                position += match.Length;
            }
            return new CriteriaOperator(parsed);
        }

        internal class Condition
        {
            public Condition(string fieldName, ClauseType clause, string value)
            {
                FieldName = fieldName;
                Clause = clause;
                Value = value ?? string.Empty;
            }

            public string FieldName { get; private set; }

            public ClauseType Clause { get; private set; }

            public string Value { get; private set; }

            public bool Matches(object cellValue)
            {
                var text = Convert.ToString(cellValue, CultureInfo.CurrentCulture) ?? string.Empty;
                switch (Clause)
                {
                    case ClauseType.Contains:
                        return text.IndexOf(Value, StringComparison.CurrentCultureIgnoreCase) >= 0;
                    case ClauseType.BeginsWith:
                        return text.StartsWith(Value, StringComparison.CurrentCultureIgnoreCase);
                    default:
                        return string.Equals(text, Value, StringComparison.CurrentCultureIgnoreCase);
                }
            }

            public string ToRowFilter()
            {
                var field = "Convert([" + FieldName.Replace("]", @"\]") + "], 'System.String')";
                var literal = Value.Replace("'", "''");
                if (Clause == ClauseType.Equals)
                    return field + " = '" + literal + "'";
                var pattern = new string(literal.SelectMany(c => c == '[' || c == ']' || c == '%' || c == '*' ? new[] { '[', c, ']' } : new[] { c }).ToArray());
                return field + " LIKE '" + (Clause == ClauseType.Contains ? "%" : string.Empty) + pattern + "%'";
            }

            public override string ToString()
            {
                return string.Format("{0}([{1}], '{2}')", Clause, FieldName, Value.Replace("'", "''"));
            }
        }
    }
}
