namespace Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades.Loc
{
    /// <summary>
    /// The DK set of internal operation types and work types; the factory resolves it by this name for the culture.
    /// </summary>
    public interface IDK_InternalOperationsAndWorkTypes : IInternalOperationAndWorkTypeBase
    {
    }
}
