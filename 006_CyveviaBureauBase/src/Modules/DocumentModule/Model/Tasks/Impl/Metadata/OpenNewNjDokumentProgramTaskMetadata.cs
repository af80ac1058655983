/*
 * String constants for names, each holding its own identifier through nameof; a blank line splits
 * the lower-case names from Do and SendAnalyticsEvent.
 */
namespace Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks.Impl.Metadata
{
    public static class OpenNewNjDokumentProgramTaskMetadata
    {
        public const string container = nameof(container);
        public const string runNjAppTask = nameof(runNjAppTask);
        public const string Log = nameof(Log);

        public const string Do = nameof(Do);
        public const string SendAnalyticsEvent = nameof(SendAnalyticsEvent);
    }
}
