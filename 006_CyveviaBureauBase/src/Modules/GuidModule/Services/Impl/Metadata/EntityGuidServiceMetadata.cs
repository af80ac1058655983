/*
 * Nameof constants: externalGuidService and configurator, then Get and two operation GUID names,
 * each value equal to its identifier text.
 */
namespace Cyvevia.Bureau.Base.Modules.GuidModule.Services.Impl.Metadata
{
    public static class EntityGuidServiceMetadata
    {
        public const string externalGuidService = nameof(externalGuidService);
        public const string configurator = nameof(configurator);

        public const string Get = nameof(Get);
        public const string GetOperationGuids = nameof(GetOperationGuids);
        public const string GetOperationTypeGuids = nameof(GetOperationTypeGuids);
    }
}
