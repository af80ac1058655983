namespace Cyvevia.Base.Converters.Impl.Metadata
{
    /// <summary>
    /// Holds just Convert and ConvertBack as const strings matching their identifiers.
    /// </summary>
    public static class ImageToWpfImageConverterMetadata
    {
        #region Constants and Fields

        public const string Convert = "Convert";

        public const string ConvertBack = "ConvertBack";

        #endregion Constants and Fields
    }
}
