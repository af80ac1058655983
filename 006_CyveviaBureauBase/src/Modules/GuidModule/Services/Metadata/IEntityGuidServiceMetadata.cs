/*
 * One constant, Get, holding the text "Get".
 */
namespace Cyvevia.Bureau.Base.Modules.GuidModule.Services.Metadata
{
    public static class IEntityGuidServiceMetadata
    {
        public const string Get = nameof(Get);
    }
}
