namespace Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades.Loc
{
    /// <summary>
    /// The SE set of internal operations; the factory resolves it by this name for the culture.
    /// </summary>
    public interface ISE_InternalOperations : IInternalOperationBase
    {
    }
}
