/*
 * Name constants for the converter that tests whether a person type is a private person; every
 * value equals its identifier.
 */
namespace Cyvevia.Bureau.Base.Converters.Impl.Metadata
{
    #region PersonTypeIsPrivatePersonConverterMetadata
    public static class PersonTypeIsPrivatePersonConverterMetadata
    {
        public const string Convert = "Convert";
        public const string ConvertBack = "ConvertBack";
        public const string ProvideValue = "ProvideValue";
    }
    #endregion //PersonTypeIsPrivatePersonConverterMetadata
}
