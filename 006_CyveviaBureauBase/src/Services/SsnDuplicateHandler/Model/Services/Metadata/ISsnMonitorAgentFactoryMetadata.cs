/*
 * Holds Create, the one method name shared by both factory overloads.
 */
namespace Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Services.Metadata
{
    public static class ISsnMonitorAgentFactoryMetadata
    {
        public const string Create = "Create";
    }
}
