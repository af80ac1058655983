/*
 * Holds one constant, Convert, whose value is the text "Convert".
 */
namespace Cyvevia.Bureau.Data.Services.Metadata
{
    /// <summary>
    /// ClientMainTypeConverterMetadata
    /// </summary>
    public static class ClientMainTypeConverterMetadata
    {
        public const string Convert = nameof(Convert);
    }
}
