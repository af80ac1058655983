/*
 * Holds the names Convert and ConvertBack as literal string constants.
 */
namespace Cyvevia.Bureau.Base.Controls.PartnerMemberSearchControl.Converters.Metadata
{
    public static class PartnerMemberSearchEntityConverterMetadata
    {
        public const string Convert = "Convert";

        public const string ConvertBack = "ConvertBack";
    }
}
