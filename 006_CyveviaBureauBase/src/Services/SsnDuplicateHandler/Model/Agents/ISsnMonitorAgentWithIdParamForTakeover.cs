/*
 * Monitor agent variant whose take-over callback receives an int rather than nothing.
 */
using Cyvevia.Bureau.Data.Entities.Impl;
using System;

namespace Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Agents
{
    public interface ISsnMonitorAgentWithIdParamForTakeover : ISsnMonitorAgent
    {
        Action<int> CallOnTakeOver { get; set; }
    }
}
