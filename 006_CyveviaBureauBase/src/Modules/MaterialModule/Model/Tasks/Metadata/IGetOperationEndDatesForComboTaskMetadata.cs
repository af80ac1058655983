/*
 * Holds one constant, Do, set by nameof of itself so its value matches its identifier.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Cyvevia.Bureau.Base.Modules.MaterialModule.Model.Tasks.Metadata
{
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public static class IGetOperationEndDatesForComboTaskMetadata
    {
        public const String Do = nameof(Do);
    }
}
