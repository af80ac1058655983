/*
 * Builds SSN monitor agents by resolving the requested agent type from the configurator and
 * setting its takeover callback. The two overloads differ only in the callback's shape, and the
 * argument type picks between them at compile time.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Agents;
using System;

namespace Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Services.Impl
{
    class SsnMonitorAgentFactory : ISsnMonitorAgentFactory
    {
        private ISetupConfigurator configurator;

        public SsnMonitorAgentFactory(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
        }

        #region ISsnMonitorAgentFactory Members

        public ISsnMonitorAgent Create<T>(Action callOnTakeOver) where T : ISsnMonitorAgentWithNoParamForTakeover
        {
            // Resolved on each call, so every agent gets the callback passed to that call.
            T agent = configurator.Resolve<T>();
            agent.CallOnTakeOver = callOnTakeOver;
            return agent;
        }

        public ISsnMonitorAgent Create<T>(Action<int> callOnTakeOver) where T : ISsnMonitorAgentWithIdParamForTakeover
        {
            T agent = configurator.Resolve<T>();
            agent.CallOnTakeOver = callOnTakeOver;
            return agent;
        }

        #endregion
    }
}
