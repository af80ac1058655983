/*
 * String constants whose values repeat their own names: Rethrow and GetInnerException.
 */
namespace Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl.Metadata
{
    public static class BinderBaseMetadata
    {
        public const string Rethrow = "Rethrow";
        public const string GetInnerException = "GetInnerException";

    }
}
