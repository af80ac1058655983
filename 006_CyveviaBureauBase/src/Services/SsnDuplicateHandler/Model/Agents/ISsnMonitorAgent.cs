/*
 * Contract for an agent that validates a Person and accepts a write-only preset string.
 */
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Agents
{
    public interface ISsnMonitorAgent
    {
        string PresetLastTimeAsValid { set; }

        void Validate(Person subject);

    }
}
