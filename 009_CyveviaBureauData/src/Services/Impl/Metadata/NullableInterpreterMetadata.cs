/*
 * Holds four self-named constants, exactly the four in INullableInterpreterMetadata, so each pair
 * compares equal; for example, both NullableIntToInt values are "NullableIntToInt".
 */
namespace Cyvevia.Bureau.Data.Services.Impl.Metadata
{
    public static class NullableInterpreterMetadata
    {
        public const string NullableDecimalToDouble = nameof(NullableDecimalToDouble);
        public const string NullableDecimalToInt = nameof(NullableDecimalToInt);
        public const string NullableIntToInt = nameof(NullableIntToInt);
        public const string NullableDateToDate = nameof(NullableDateToDate);
    }
}
