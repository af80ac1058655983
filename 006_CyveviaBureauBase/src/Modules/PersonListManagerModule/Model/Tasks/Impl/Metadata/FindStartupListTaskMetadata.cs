/*
 * Name constants for the startup-list finder: five lower-case names, the Do entry point, and three
 * lookup helpers for the setting-or-default list, the default list and the first file. Each value
 * equals its identifier.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Cyvevia.Bureau.Base.Modules.PersonListManagerModule.Model.Tasks.Impl.Metadata
{
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public static class FindStartupListTaskMetadata
    {
        public const String appServices = nameof(appServices);
        public const String configurator = nameof(configurator);
        public const String createNewViewTask = nameof(createNewViewTask);
        public const String listViewDbFacade = nameof(listViewDbFacade);
        public const String listViewType = nameof(listViewType);
        public const String Do = nameof(Do);
        public const String GetListFromSettingOrDefaultList = nameof(GetListFromSettingOrDefaultList);
        public const String GetDefaultList = nameof(GetDefaultList);
        public const String GetFirstFile = nameof(GetFirstFile);
    }
}
