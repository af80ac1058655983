/*
 * Reads diagnostics: the server logs as named lists of lines, and information about the TimeView
 * services.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Integration.Common.Enums;
using Cyvevia.Bureau.Integration.Common.Model.Impl;

namespace Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades
{
    public interface ITimeViewGeneralFacade
    {

        BureauIntegrationResultEnum GetServerLogs(out Dictionary<string, List<string>> logs);
        BureauIntegrationResultEnum GetTimeViewServicesInfo(out TimeViewServicesInformation timeViewServicesInfo);
    }
}
