using System;

namespace Cyvevia.Bureau.Base.Enums
{
    /// <summary>
    /// Enum for StatuslistDateSorting
    /// </summary>
    /// <remarks>It is defined for every item in StatuslistDateSorting which field in StatuslistForm will be used for sorting</remarks>
    public enum StatuslistDateSortingTypeEnum
    {
        /// <summary>
        /// Starts at 1, leaving zero outside the defined set. The summary ties each value to a form
        /// field used for sorting.
        /// </summary>
        OnClosedDate = 1,
        OnEndDate = 2
    }
}
