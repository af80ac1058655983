/*
 * Name constants for three check-point event lookups: material received, material returned and
 * respite requested. Each holds its own identifier as text through nameof.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Cyvevia.Bureau.Base.Modules.MaterialModule.ViewModels.Impl.Metadata
{
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public static class CheckPointEventServiceMetadata
    {
        public const String GetMaterialReceivedEnum = nameof(GetMaterialReceivedEnum);
        public const String GetMaterialReturnedEnum = nameof(GetMaterialReturnedEnum);
        public const String GetRespiteRequested = nameof(GetRespiteRequested);
    }
}
