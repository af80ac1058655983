/*
 * Holds one name constant, ToNullable, whose value equals its identifier.
 */
namespace Cyvevia.Bureau.Base.Converters.Metadata
{
    #region ToNullableConverterMetadata
    public static class ToNullableConverterMetadata
    {
        public const string ToNullable = "ToNullable";
    }
    #endregion //ToNullableConverterMetadata
}
