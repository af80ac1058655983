namespace Cyvevia.Base.Converters.Impl.Metadata
{
    /// <summary>
    /// Holds Convert, ConvertBack, ProvideValue and GetTempFilePath as const strings, each value
    /// spelled exactly as its identifier.
    /// </summary>
    public static class FileNameToImageConverterMetadata
    {
        #region Constants and Fields

        public const string Convert = "Convert";

        public const string ConvertBack = "ConvertBack";

        public const string ProvideValue = "ProvideValue";

        public const string GetTempFilePath = "GetTempFilePath";

        #endregion Constants and Fields
    }
}
