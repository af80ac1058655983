/*
 * Joins the admin, client, office, operation-type, operation, time-registration and general
 * integration services into one TimeView service contract.
 */
using Cyvevia.Bureau.Integration.Common.Enums;
using Cyvevia.Bureau.Integration.Common.Interfaces.IntegrationServices;

namespace Cyvevia.Bureau.TimeViewIntegration.Source
{
    public interface ITimeViewIntegrationService:
        IAdminIntegrationService,
        IClientIntegrationService,
        IOfficeIntegrationService,
        IOperationTypeIntegrationService,
        IOperationIntegrationService,
        ITimeViewTimeRegistrationService,
        IGeneralIntegrationService,
        IIntegrationService
    {
        /// <summary>
        /// Starts a save session for the given user name and reports whether it succeeded.
        /// </summary>
        BureauIntegrationResultEnum InitSave(string username);
    }
}
