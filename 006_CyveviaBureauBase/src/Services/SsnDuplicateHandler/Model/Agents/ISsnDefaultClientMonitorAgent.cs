/*
 * Marker interface: adds nothing to the no-parameter takeover agent contract.
 */
namespace Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Agents
{
    public interface ISsnDefaultClientMonitorAgent : ISsnMonitorAgentWithNoParamForTakeover
    {
    }
}
