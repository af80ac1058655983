/*
 * Name constants setupConfigurator, respiteDbFacade and Do, each holding its own identifier as
 * text; the suppressed naming inspection allows the lower-case names.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Cyvevia.Bureau.Base.Modules.RespiteModule.Model.Tasks.Impl.Metadata
{
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public static class GetCurrentTaxYearTaskMetadata
    {
        public const String setupConfigurator = nameof(setupConfigurator);
        public const String respiteDbFacade = nameof(respiteDbFacade);
        public const String Do = nameof(Do);
    }
}
