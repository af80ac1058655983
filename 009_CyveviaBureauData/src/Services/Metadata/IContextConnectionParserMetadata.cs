/*
 * Parse here and Parse in ContextConnectionParserMetadata both hold the text "Parse".
 */
namespace Cyvevia.Bureau.Data.Services.Metadata
{
    public static class IContextConnectionParserMetadata
    {
        public const string Parse = nameof(Parse);
    }
}
