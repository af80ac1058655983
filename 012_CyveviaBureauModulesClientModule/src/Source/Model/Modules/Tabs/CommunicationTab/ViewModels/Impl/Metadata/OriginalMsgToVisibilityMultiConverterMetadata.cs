/*
 * Holds the names of the original-message visibility multi-converter's logging, conversion and
 * value-providing members as constants equal to their own names.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.CommunicationTab.ViewModels.Impl.Metadata
{
    public static class OriginalMsgToVisibilityMultiConverterMetadata
    {
        public const string Log             = nameof(Log);
        public const string Convert         = nameof(Convert);
        public const string ConvertBack     = nameof(ConvertBack);
        public const string ProvideValue    = nameof(ProvideValue);
    }
}
