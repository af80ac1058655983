/*
 * Name constants setupConfigurator, settingDbFacade, Log and Do for the respite XML reader. Each
 * is valued by nameof as its own identifier, so renaming one changes its value.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Cyvevia.Bureau.Base.Modules.RespiteModule.Model.Tasks.Impl.Metadata
{
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public static class ReadRespiteInfoFromXmlTaskMetadata
    {
        public const String setupConfigurator = nameof(setupConfigurator);
        public const String settingDbFacade = nameof(settingDbFacade);
        public const String Log = nameof(Log);
        public const String Do = nameof(Do);
    }
}
