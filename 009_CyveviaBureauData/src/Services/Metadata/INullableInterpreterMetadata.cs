/*
 * Holds the same four self-named constants as NullableInterpreterMetadata, so
 * NullableDecimalToDouble in both classes is "NullableDecimalToDouble".
 */
namespace Cyvevia.Bureau.Data.Services.Metadata
{
    public static class INullableInterpreterMetadata
    {
        public const string NullableDecimalToDouble = nameof(NullableDecimalToDouble);
        public const string NullableDecimalToInt = nameof(NullableDecimalToInt);
        public const string NullableIntToInt = nameof(NullableIntToInt);
        public const string NullableDateToDate = nameof(NullableDateToDate);
}
}
