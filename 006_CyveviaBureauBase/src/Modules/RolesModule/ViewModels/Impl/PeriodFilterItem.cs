/*
 * Holds an immutable name and date range; RolesTabBaseVM treats both ends as inclusive when it
 * picks the period that contains today.
 */
using System;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl
{
    /// <summary>
    /// A named period that the roles lists are filtered on.
    /// </summary>
    public class PeriodFilterItem
    {
        public PeriodFilterItem(string name, DateTime startDate, DateTime endDate)
        {
            Name = name;
            StartDate = startDate;
            EndDate = endDate;
        }

        public string Name { get; private set; }
        public DateTime StartDate { get; private set; }
        public DateTime EndDate { get; private set; }

        /// <summary>
        /// Returning Name lets a list or combo box without an item template show the period's
        /// caption.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
