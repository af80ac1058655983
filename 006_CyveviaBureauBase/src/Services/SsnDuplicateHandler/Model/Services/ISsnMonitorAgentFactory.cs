/*
 * Builds monitor agents of a caller-chosen type T; the overload follows the callback's shape, a
 * plain Action for no-param agents and Action<int> for id-passing ones.
 */
using Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Agents;
using System;

namespace Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Services
{
    public interface ISsnMonitorAgentFactory
    {
        ISsnMonitorAgent Create<T>(Action callOnTakeOver)
            where T : ISsnMonitorAgentWithNoParamForTakeover;

        ISsnMonitorAgent Create<T>(Action<int> callOnTakeOver)
            where T : ISsnMonitorAgentWithIdParamForTakeover;
    }
}
