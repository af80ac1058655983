using Cyvevia.Bureau.Integration.Common.Enums;
using System;

namespace Cyvevia.Bureau.Integration.Common.Interfaces.IntegrationServices
{
    /// <summary>
    /// Records a time entry for a customer in TimeView. The task guid is nullable and its
    /// documentation ties it to internal tasks, so an entry may be made without a task. The start
    /// date, end date and invoice price are nullable in the contract. The outcome is reported
    /// through BureauIntegrationResultEnum.
    /// </summary>
    public interface ITimeViewTimeRegistrationService : IIntegrationService
    {
        /// <summary>
        /// Adding time registration (new workflow)
        /// </summary>
        /// <param name="adminGuid">Admin Guid</param>
        /// <param name="customerGuid">Customer Guid</param>
        /// <param name="taskGuid">Task Guid (if used internal task)</param>
        /// <param name="startdate">Start date</param>
        /// <param name="endDate">End date</param>
        /// <param name="isInvoiced">Run in transaction - checks if is already invoiced part - yes or no</param>
        /// <param name="comment">Comment for time entry</param>
        /// <param name="invoicePrice">Invoice price</param>
        /// <param name="isBillable">Billable to customer - yes or no</param>
        /// <returns></returns>
        BureauIntegrationResultEnum AddTimeRegistration(
            Guid adminGuid,
            Guid customerGuid,
            Guid? taskGuid,
            DateTime? startdate,
            DateTime? endDate,
            bool isInvoiced,
            string comment,
            double? invoicePrice,
            bool isBillable);
    }
}
