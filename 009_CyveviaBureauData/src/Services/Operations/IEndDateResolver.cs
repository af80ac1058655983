using System;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.Operations.Impl;

namespace Cyvevia.Bureau.Data.Services.Operations
{
    /// <summary>
    /// IEndDateResolver
    /// </summary>
    public interface IEndDateResolver
    {
        /// <summary>
        /// End date resolver
        /// </summary>
        DateTime? TryResolveEndDate(string endDateTemplate, DateTime firstDayOfPeriod, DateTime lastDayOfPeriod);
        /// <summary>
        /// Resolves all operations child end dates
        /// </summary>
        void ResolveAndSetAllEndDates(Operation rootOperation);
        /// <summary>
        /// Method to resolve end date
        /// </summary>
        DateTime ResolveEndDate(EndDateTemplate template, DateTime firstDayOfPeriod, DateTime lastDayOfPeriod);
    }
}
