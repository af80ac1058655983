/*
 * Builds one time registration from Bureau values, saves it through the service client and returns
 * the converted service result. The registration object is created new on each call, and nothing
 * is kept between calls.
 */
using Microsoft.Practices.Unity;
using System;
using Cyvevia.Bureau.Integration.Common.Enums;
using PRILANO.TimeView.Integration.ElriTra.ServiceProxy;
using Cyvevia.Bureau.TimeViewIntegration.Source;
using Cyvevia.Bureau.TimeViewIntegration.Converters;

namespace Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades.Impl
{
    public class TimeViewTimeRegistrationFacade : TimeViewBaseIntegrationFacade, ITimeViewTimeRegistrationFacade
    {
        public TimeViewTimeRegistrationFacade(IUnityContainer container, ITimeViewIntegrationProxy timeViewIntegrationProxy) :
            base(container, timeViewIntegrationProxy) { }

        /// <summary>
        /// The task id, both dates and the rate are nullable and are copied unchanged, so a null
        /// passed here is sent to the service as null.
        /// </summary>
        public BureauIntegrationResultEnum AddTimeRegistration(Guid adminGuid, Guid customerGuid, Guid? taskGuid, 
            DateTime? startdate, DateTime? endDate, bool isInvoiced, 
            string comment, double? invoiceRate, bool isBillable)
        {
            TimeViewTimeRegistration tmpRegistration = new TimeViewTimeRegistration();
            tmpRegistration.UserId = adminGuid;
            tmpRegistration.CustomerId = customerGuid;
            tmpRegistration.TaskId = taskGuid;
            tmpRegistration.StartDateTime = startdate;
            tmpRegistration.EndDateTime = endDate;
            tmpRegistration.Comment = comment;
            tmpRegistration.Invoiced = isInvoiced;
            tmpRegistration.InvoiceRateValue = invoiceRate;
            // The management status depends only on isInvoiced: true gives ReadyForInvoice and
            // false gives Unauthorized. The employee status is always set to Closed.
            var managementStatus = isInvoiced == false ? ManagementStatus.Unauthorized : ManagementStatus.ReadyForInvoice;
            tmpRegistration.EmployeeStatus = EmployeeStatus.Closed;
            tmpRegistration.ManagementStatus = managementStatus;
            // Billability is set apart from isInvoiced, so a registration can be invoiceable but
            // not yet invoiced. The cost price is always zero.
            tmpRegistration.IsInvoiceable = isBillable;
            tmpRegistration.CostPrice = 0;

            var result = CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.SaveTimeregistration(tmpRegistration));
            return ServiceResultConverter.ToBureauIntegrationResult(result.Result);
        }
    }
}
