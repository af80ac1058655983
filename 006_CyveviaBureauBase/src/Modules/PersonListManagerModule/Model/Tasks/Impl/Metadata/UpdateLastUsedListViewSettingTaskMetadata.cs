/*
 * Name constants configurator, appServices and Do, each equal to its own identifier; the
 * suppressed naming inspection allows the lower-case names.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Cyvevia.Bureau.Base.Modules.PersonListManagerModule.Model.Tasks.Impl.Metadata
{
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public static class UpdateLastUsedListViewSettingTaskMetadata
    {
        public const String configurator = nameof(configurator);
        public const String appServices = nameof(appServices);
        public const String Do = nameof(Do);
    }
}
