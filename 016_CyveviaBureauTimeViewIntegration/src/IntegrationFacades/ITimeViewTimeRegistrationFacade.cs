/*
 * Records one time registration for an admin on a customer; the task, dates and rate may be left
 * out.
 */
using System;
using Cyvevia.Bureau.Integration.Common.Enums;

namespace Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades
{
    public interface ITimeViewTimeRegistrationFacade
    {
        BureauIntegrationResultEnum AddTimeRegistration(Guid adminGuid, Guid customerGuid, Guid? taskGuid, DateTime? startdate, DateTime? endDate,
              bool isInvoiced, string comment, double? invoiceRate, bool isBillable);

    }
}
