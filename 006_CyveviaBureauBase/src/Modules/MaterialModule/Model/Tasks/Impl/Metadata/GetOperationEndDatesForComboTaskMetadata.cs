/*
 * Name constants for the task implementation: configurator, in lower case, and Do, each valued as
 * its own identifier.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Cyvevia.Bureau.Base.Modules.MaterialModule.Model.Tasks.Impl.Metadata
{
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public static class GetOperationEndDatesForComboTaskMetadata
    {
        public const String configurator = nameof(configurator);
        public const String Do = nameof(Do);
    }
}
