/*
 * Reference-data contract: fetch the transport work type Guid; test system-defined Guids.
 */
namespace Cyvevia.Bureau.Data.Services.WorkTypes
{
    public interface IWorkTypesRefDataBase
    {
        string GetTransportWorkTypeGuid();
        bool IsSystemDefinedWorkTypeGuid(string guid);
    }
}
