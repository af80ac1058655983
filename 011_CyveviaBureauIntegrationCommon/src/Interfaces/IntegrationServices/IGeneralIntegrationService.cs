/*
 * Service-wide calls. It fetches server logs grouped under string keys and service information,
 * both through out parameters. It also offers InitializeEdit and FinalizeEdit, each returning Ok
 * or Error.
 */
using System.Collections.Generic;

using Cyvevia.Bureau.Integration.Common.Enums;
using Cyvevia.Bureau.Integration.Common.Model.Impl;

namespace Cyvevia.Bureau.Integration.Common.Interfaces.IntegrationServices
{
    public interface IGeneralIntegrationService : IIntegrationService
    {
        BureauIntegrationResultEnum GetServerLogs(out Dictionary<string, List<string>> logs);

        BureauIntegrationResultEnum GetTimeViewServicesInfo(out TimeViewServicesInformation timeViewServicesInfo);

        BureauIntegrationResultEnum InitializeEdit();

        BureauIntegrationResultEnum FinalizeEdit();
    }
}
