/*
 * Contract for one integration extension. It reports whether the extension is used and licensed,
 * initialises it with an admin signature, and exposes its service and its enum identity.
 */
using Cyvevia.Bureau.Integration.Common.Enums;
using Cyvevia.Bureau.Integration.Common.Interfaces.IntegrationServices;

namespace Cyvevia.Bureau.Integration.Common.Interfaces
{
    public interface IIntegrationExtension
    {
        IIntegrationService IntegrationService { get; }
        bool IsUsed { get; }
        bool HasLicense { get; }
        BureauIntegrationResultEnum Initialize(string adminSignature);
        BureauIntegrationExtensionEnum ExtensionName { get; }
    }
}
