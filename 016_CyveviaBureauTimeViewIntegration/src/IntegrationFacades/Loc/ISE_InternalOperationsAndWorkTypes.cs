namespace Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades.Loc
{
    /// <summary>
    /// The SE set of internal operation types and work types; the factory resolves it by this name for the culture.
    /// </summary>
    public interface ISE_InternalOperationsAndWorkTypes : IInternalOperationAndWorkTypeBase
    {
    }
}
