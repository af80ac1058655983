namespace Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades.Loc
{
    /// <summary>
    /// The NO set of internal operations; the factory resolves it by this name for the culture.
    /// </summary>
    public interface INO_InternalOperations : IInternalOperationBase
    {
    }
}
