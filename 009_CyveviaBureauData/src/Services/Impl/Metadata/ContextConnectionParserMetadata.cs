/*
 * Exposes one constant, Parse, whose value is the text "Parse".
 */
namespace Cyvevia.Bureau.Data.Services.Impl.Metadata
{
    public static class ContextConnectionParserMetadata
    {
        public const string Parse = nameof(Parse);
    }
}
