/*
 * Monitor agent variant whose take-over callback is a parameterless Action.
 */
using Cyvevia.Bureau.Data.Entities.Impl;
using System;

namespace Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Agents
{
    public interface ISsnMonitorAgentWithNoParamForTakeover: ISsnMonitorAgent {

        Action CallOnTakeOver { get; set; }

    }
}
